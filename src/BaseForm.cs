/*
 * Base window class that gives derived forms static native entry points into DevConfig.dll and
 * User32 PostMessage, along with the standard designer setup and disposal. The DevConfig functions
 * return Int16 values, and GetErrorCode and GetErrorMsg are declared next to them for reading
 * error details. Getters that return text fill a caller-allocated StringBuilder. Setters take
 * strings or Int16 values. Only ReadDeviceCfg takes a device address, so none of the Get or Set
 * calls names a device itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Door_Opener;

namespace Door_Opener
{
    public class BaseForm : Form
    {
        // Dll function import
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 ReadDeviceCfg(String lpIpAddr);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SaveDeviceCfg();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetErrorCode();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern void GetErrorMsg(StringBuilder pErrorMsg, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 DeviceCfgReady();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 CanCfgWeb();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 CanCfgButton();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 CanCfgMisc();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetEnableWeb();
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetRestoreState();

        /// <summary>
        /// Text getters write into the supplied StringBuilder, and wLen passes its size. Callers
        /// should create the builder with at least that capacity before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetVersion(StringBuilder pVersion, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetIpAddr(StringBuilder pIpAddr, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetSubMask(StringBuilder pSubMask, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetGateway(StringBuilder pGateway, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetDeviceId(StringBuilder pDeviceId, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetDns(StringBuilder pDns, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetWebServer(StringBuilder pWebServer, Int16 wLen);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetPassword(StringBuilder pPassword, Int16 wLen);
        /// <summary>
        /// Unlike the text getters, button settings come back directly as the Int16 return value
        /// for the given ButtonId.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 GetButtonCfg(Int16 ButtonId);

        /// <summary>
        /// Flags such as the web enable and restore state are passed as Int16 values rather than
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetEnableWeb(Int16 Enabled);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetRestoreState(Int16 Enabled);

        /// <summary>
        /// With no CharSet given, DllImport marshals these String parameters as ANSI strings.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetIpAddr(String pIpAddr);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetSubMask(String pSubMask);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetGateway(String pGateway);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetDns(String pDns);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetWebServer(String pWebServer);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetPassword(String pPassword);
        [System.Runtime.InteropServices.DllImport("DevConfig.dll")]
        public static extern Int16 SetButtonCfg(Int16 ButtonId, Int16 Mode);

        /// <summary>
        /// PostMessage queues the message to the target window and returns without waiting for it
        /// to be handled.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam);


        /// <summary>
        /// Private window messages are numbered from WM_USER upward, for example WM_USER + 1 as the
        /// Msg argument of PostMessage.
        /// </summary>
        public const int WM_USER = 0x400;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            InitializeComponent();
        }

        private void BaseForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is only disposed on explicit disposal. On the finalizer path
            // (disposing false), only the base Form cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while properties are set and resumed without forcing an immediate
        /// layout. AutoScaleDimensions of 6x12 with font scaling lets derived forms resize for
        /// other system fonts.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "BaseForm";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.ResumeLayout(false);
        }
    }
}
