using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Xamarin.Forms;

namespace jalvetra {
    /// <summary>
    /// The ELM327 adapter checker. While its page is open (interactive mode) the engines are
    /// stopped; it opens a link to the adapter on config.Port, runs its checks, closes the link and
    /// lists one line per check:
    /// - runtime information: the version (ATI), the voltage the adapter reads (ATRV) and the
    ///   protocol in use (ATDP);
    /// - session tests: the commands a session sends (reset, echo, linefeeds and headers off as the
    ///   engine sends them, the protocol searched for) and a request the car must answer (0100),
    ///   each passing or failing with the adapter's answer;
    /// - extended tests: commands the ECU definitions send that only some adapters know (CAN
    ///   receive filter, flow control, ISO baud rate, wakeup, init address).
    /// CloseInteractiveModeCommand closes the link and starts the engines again.
    /// </summary>
    public class ELMCheckerFormVM {
        const int ResponseTimeout = 5000;
        static readonly string[] Failures = { "?", "NO DATA", "ERROR", "UNABLE TO CONNECT", "STOPPED", "BUFFER FULL" };
        static readonly string[] SessionCommands = { "ATZ", "ATE0", "ATL0", "ATH0", "ATSP0", "0100" };
        static readonly string[] ExtendedCommands = { "ATCRA7E8", "ATFCSH7E0", "ATFCSD300000", "ATFCSM1", "ATIB10", "ATSW00", "ATIIA13" };

        readonly PopupDialogService dialogs;
        readonly ConnectionStream stream = new BluetoothStream();
        readonly List<Engine> engines = JALVETRAFactory.Engines.ToList();
        volatile bool interactive = true;

        public ELMCheckerFormVM(PopupDialogService dialogs) {
            this.dialogs = dialogs;
            CloseInteractiveModeCommand = new RelayCommand(CloseInteractiveMode, () => interactive);
            engines.ForEach(e => e.Deactivate());
            Task.Run(Check);
        }

        public ObservableCollection<string> RuntimeInformation { get; } = new ObservableCollection<string>();
        public ObservableCollection<string> SessionTests { get; } = new ObservableCollection<string>();
        public ObservableCollection<string> ExtendedTests { get; } = new ObservableCollection<string>();

        public RelayCommand CloseInteractiveModeCommand { get; }

        void Check() {
            try {
                stream.Open(JALVETRAFactory.config.Port);
                foreach (string command in SessionCommands)
                    Test(SessionTests, command);
                Show(RuntimeInformation, "Version: " + Send("ATI"));
                Show(RuntimeInformation, "Voltage: " + Send("ATRV"));
                Show(RuntimeInformation, "Protocol: " + Send("ATDP"));
                foreach (string command in ExtendedCommands)
                    Test(ExtendedTests, command);
            } catch (Exception e) {
                if (interactive) { // else closed while checking
                    Logger.error("ELMCheckerFormVM", "Adapter check on " + JALVETRAFactory.config.Port, e);
                    dialogs.ShowMessage(e.Message, "ELM327");
                }
            } finally {
                stream.Close();
            }
        }

        void Test(ObservableCollection<string> list, string command) {
            string answer = Send(command);
            bool pass = answer.Length > 0 && !Failures.Any(answer.Contains);
            Show(list, command + ": " + (pass ? "pass" : "fail (" + answer + ")"));
        }

        static void Show(ObservableCollection<string> list, string line) {
            Device.BeginInvokeOnMainThread(() => list.Add(line));
        }

        /// <summary>Sends a command and returns the adapter's answer before its '>' prompt, lines joined, the echo left out.</summary>
        string Send(string command) {
            if (!interactive)
                throw new IOException("Interactive mode closed");
            return string.Join(" ", OBD2Engine.Send(stream, command, ResponseTimeout).Split('\r', '\n').Select(l => l.Trim()).Where(l => l.Length > 0 && l != command));
        }

        void CloseInteractiveMode() {
            interactive = false;
            stream.Close();
            engines.ForEach(e => e.Activate());
        }
    }
}
