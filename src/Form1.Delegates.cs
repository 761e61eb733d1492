/*
 * Declares four private delegate signatures nested in Form1. Two take no arguments, one takes an
 * int code with an object payload, and one takes an int status with a log string.
 */
namespace MI610ThirdEdition {
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Form1 : Form {
            private delegate void DelegateShowConfiger();

            private delegate void DelegateShowEpc();
            
            private delegate void DelegateShowMessae(int msgWhat, object msg);

            private delegate void DelegateWriteLogcat(int status, string logcat);
        }
    }
