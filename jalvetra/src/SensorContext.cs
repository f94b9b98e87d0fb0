using System;
using TinyExe;

namespace jalvetra
{
    /// <summary>
    /// The functions and names an element's eval sees: get, get_word, get_wordle, get_dword over
    /// the bytes it reads, the to_signed* helpers, floor, rshift, bitand, Mid, and the values of
    /// its basename/basename2 sensors as Sensor_Value and Sensor2_Value.
    /// </summary>
    public class SensorContext : Context
    {
        /// <summary>The bytes get* read: the base's or the sensor's own reply (see CoreSensor.Data).</summary>
        public byte[] Bytes;

        public SensorContext()
        {
            Add("get", 1, a => (double)Bytes[I(a[0])]);
            Add("get_word", 1, a => (double)(Bytes[I(a[0])] << 8 | Bytes[I(a[0]) + 1]));
            Add("get_wordle", 1, a => (double)(Bytes[I(a[0])] | Bytes[I(a[0]) + 1] << 8));
            Add("get_dword", 1, a => (double)((uint)Bytes[I(a[0])] << 24 | (uint)Bytes[I(a[0]) + 1] << 16 | (uint)Bytes[I(a[0]) + 2] << 8 | Bytes[I(a[0]) + 3]));
            Add("to_signed", 1, a => Signed(a[0], 8));
            Add("to_signed_word", 1, a => Signed(a[0], 16));
            Add("to_signed_dword", 1, a => Signed(a[0], 32));
            Add("floor", 1, a => Math.Floor(Convert.ToDouble(a[0])));
            Add("rshift", 2, a => (double)(L(a[0]) >> I(a[1])));
            Add("bitand", 2, a => (double)(L(a[0]) & L(a[1])));
            // Mid(text;start;length) counts from 0 (ECU_SN of SY_DSL_D20DT_C2I_E3 takes position 0).
            Add("Mid", 3, a =>
            {
                string s = Convert.ToString(a[0]);
                int start = Math.Min(I(a[1]), s.Length);
                return s.Substring(start, Math.Min(I(a[2]), s.Length - start));
            });
        }

        void Add(string name, int args, FunctionDelegate f)
        {
            Functions[name] = new StaticFunction(name, f, args, args);
        }

        static int I(object x) { return (int)Convert.ToDouble(x); }

        static long L(object x) { return (long)Convert.ToDouble(x); }

        /// <summary>Two's complement of a value bits wide: to_signed(200) is -56.</summary>
        static object Signed(object x, int bits)
        {
            long v = L(x);
            return (double)(v >= 1L << (bits - 1) ? v - (1L << bits) : v);
        }
    }
}
