using System;
using System.Collections.Generic;
using TinyExe;

namespace jalvetra
{
    /// <summary>
    /// GaugeContext contains gauge specific functions, that are accessible 
    /// from tiny exe languge code.
    /// </summary>
    public class GaugeContext : Context
    {
        /// <summary>
        /// Creates GaugeContext instance
        /// </summary>
        public GaugeContext()
            : base()
        {
            // svalue_est takes either one sensor argument or three arguments: name, value and
            // timestamp.
            Functions.Add("svalue_est", new StaticFunction("svalue_est", svalue_est, 1, 3));
        }

        /// <summary>
        /// Represents measured values and their timestamps
        /// </summary>
        class EstimateEntry
        {
            public double value0;
            public double value1;
            public long ts0;
            public long ts1;
            public EstimateEntryFlags flags;
        }

        //various estimation functions support flags
        enum EstimateEntryFlags
        {
            Any = 0,
            Positive = 1
        }

        //Sensor value corredponding to its tiem stamp
        Dictionary<string, EstimateEntry> estimateHistory = new Dictionary<string, EstimateEntry>();

        //Calculates estimated value for missing interval.   
        //Name is sensor name, 
        //value is measured sensor, 
        //ts is sensor time stamp (when value was read from sensor) 
        private double GetEstimate(string name, double value, long ts)
        {
            EstimateEntry ee;
            if (estimateHistory.ContainsKey(name))
            {
                ee = estimateHistory[name];
            }
            else
            {
                //If there is no estinate entry so far, returns sensor measured value.
                ee = new EstimateEntry();
                ee.value1 = value;
                ee.ts1 = ts;
                // Sensor names containing Speed or RPM get the Positive flag, so a falling slope
                // cannot project them below zero.
                if (name.Contains("Speed") || name.Contains("RPM"))
                    ee.flags = EstimateEntryFlags.Positive;
                estimateHistory[name] = ee;
                return value;
            }

            // A new timestamp shifts the newer reading into the older slot; repeating a timestamp
            // leaves both slots unchanged so the slope is not flattened to zero.
            if (ee.ts1 != ts)
            {
                //shift entry
                ee.ts0 = ee.ts1;
                ee.ts1 = ts;
                ee.value0 = ee.value1;
                ee.value1 = value;
            }
            else if (ee.ts0 == 0)
                return value; //values are not yet set

            // The estimate projects the line through the last two readings forward to the current
            // time, so the result keeps moving between sensor updates. Example: readings 10 at
            // 1000 ms and 20 at 2000 ms give a slope of 0.01 per ms, so at 2500 ms the estimate is
            // 25.
            long now = DateTimeMs.Now;
            double time = ee.ts1 - ee.ts0;
            double diff = (ee.value1 - ee.value0);
            double speed = diff / time;

            //estimate
            double estimate = ee.value1 + speed * (now - ee.ts1);
                       
            // Only Positive entries are clamped; other sensors may extrapolate to negative values.
            if (ee.flags == EstimateEntryFlags.Positive && estimate < 0)
                estimate = 0;

            //return estimate
            return estimate;
        }

        //svalue_est(). Returns estimated sensor value from sensor or from 3 variables
        private object svalue_est(object[] ps)
        {
            string name = null;
            double value = 0;
            long ts = 0;
            if (ps.Length == 3)
            {
                //From 3 variables passed to the function
                name = ps[0].ToString();
                value = Convert.ToDouble(ps[1]);
                ts = Convert.ToInt64(ps[2]);
            }
            else if (ps.Length == 1)
            {
                //from Sensor object passed to the function
                Sensor s = (Sensor)ps[0];
                if (s != null)
                {
                    name = s.ID;
                    value = s.Value;
                    ts = s.TimeStamp;
                }
            }

            // A null name means the argument count or sensor was unusable; a text marker is
            // returned instead of a number.
            if (name == null)
                return "<wrong svalue_est args>";

            //get estimate
            return GetEstimate(name, value, ts);
        }
    }
}
