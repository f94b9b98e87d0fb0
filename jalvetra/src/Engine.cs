using System;
using System.Threading;

namespace jalvetra
{
    /// <summary>
    /// A link to a device that feeds the registry's sensors. StateCode: 0 (re)connecting, 1
    /// connected, 3 error, waiting ReconnectTimeout before the next connect; each change is
    /// reported through StateChanged (the home page passes it to its modules).
    /// </summary>
    public class Engine
    {
        public static event Action<Engine, int> StateChanged;

        public SensorRegistry Registry;
        public ConnectionStream stream;
        public string url;
        public int ReconnectTimeout = 5000;
        public int LoopTimeout = 100;
        /// <summary>False once deactivated: the worker loop ends.</summary>
        public bool active;
        /// <summary>The last error, for the user.</summary>
        public string Error { get; set; }
        public int StateCode { get; set; }

        public virtual void Activate()
        {
            active = true;
        }

        public virtual void Deactivate()
        {
            active = false;
        }

        protected void fireStateNotify(int state)
        {
            StateCode = state;
            StateChanged?.Invoke(this, state);
        }

        /// <summary>Sleeps ReconnectTimeout, or less when deactivated meanwhile.</summary>
        protected void WaitReconnect()
        {
            for (int t = 0; t < ReconnectTimeout && active; t += 50) Thread.Sleep(50);
        }
    }

    /// <summary>
    /// A byte link to a device, opened by URL (BluetoothStream on Android). Read returns what has
    /// arrived since the last Read; a broken link throws from Open and Write.
    /// </summary>
    public abstract class ConnectionStream
    {
        public abstract void Open(string url);
        public abstract void Close();
        public abstract bool HasData();
        public abstract byte[] Read();
        public abstract void Write(byte[] data);
    }
}
