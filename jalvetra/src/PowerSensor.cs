using System;
using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>A sensor whose value the app sets itself (Update), under the name given.</summary>
    public class CoreSensorEx : CoreSensor
    {
        public CoreSensorEx(string name)
        {
            Name = ID = name;
        }

        /// <summary>A new valid value: the registry's listeners follow.</summary>
        public void Update(int value)
        {
            Value = value;
            Valid = true;
            TimeStamp = DateTimeMs.Now;
            Registry?.TriggerListeners(this);
        }
    }

    /// <summary>
    /// "EnginePower": the engine power, in kW, that the vehicle needs at the registry's "Speed"
    /// (km/h) and "Acceleration" (m/s²): rolling resistance and slope, air drag and inertia, over
    /// the share the drivetrain does not lose. The vehicle is read from the registry's
    /// VehicleParameters by ReloadParameters.
    /// </summary>
    public class PowerSensor : CoreSensor
    {
        const double G = 9.81, AirDensity = 1.225;
        double weight = 1200, dragCoeff = 0.3, frontalArea = 2.6, crr = 0.012, angle, powerLoss = 0.23;
        Sensor speed;

        public PowerSensor()
        {
            Name = ID = "EnginePower";
            Units = "kW";
        }

        /// <summary>Reads the vehicle's parameters again (absent ones keep their value) and follows "Speed".</summary>
        public void ReloadParameters()
        {
            IDictionary<string, string> p = Registry.VehicleParameters;
            weight = Get(p, "weight", weight);
            dragCoeff = Get(p, "drag-coeff", dragCoeff);
            frontalArea = Get(p, "frontal-area", frontalArea);
            crr = Get(p, "crr", crr);
            angle = Get(p, "angle", angle);
            powerLoss = Get(p, "powerloss", powerLoss);
            if (speed == null && (speed = Registry.Sensor("Speed")) != null)
                Registry.AddListener(speed, s => Compute());
        }

        static double Get(IDictionary<string, string> p, string key, double value)
        {
            string text;
            double v;
            return p.TryGetValue(key, out text) && double.TryParse(text, System.Globalization.NumberStyles.Float, UC.DNF, out v) ? v : value;
        }

        void Compute()
        {
            Sensor accel = Registry.Sensor("Acceleration");
            double v = speed.Value / 3.6, a = accel != null && accel.Valid ? accel.Value : 0, slope = angle * Math.PI / 180;
            double force = weight * G * (crr * Math.Cos(slope) + Math.Sin(slope)) + 0.5 * AirDensity * dragCoeff * frontalArea * v * v + weight * a;
            Value = force * v / (1 - powerLoss) / 1000;
            Valid = speed.Valid;
            TimeStamp = DateTimeMs.Now;
            Registry.TriggerListeners(this);
        }
    }

    public static class SensorValueFormatter
    {
        /// <summary>The value with one decimal and its units; "-" while it is not valid.</summary>
        public static string GetFormattedValue(Sensor s)
        {
            if (!s.Valid)
                return "-";
            return s.Value.ToString1DNF() + (string.IsNullOrEmpty(s.Units) ? "" : " " + s.Units);
        }
    }
}
