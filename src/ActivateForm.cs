/*
 * Shows a small activation window and handles license activation with a SOAP web service. Callers
 * get a client from GetServiceClient, then send the host name, a native computer id, the entry
 * assembly path and an encrypted, semicolon-separated description of the environment. A successful
 * reply stores the license key and expiry in GlobalConfig and closes the form. String and buffer
 * encryption both go through one native AES routine, which works on managed arrays pinned for the
 * length of the call.
 */
using System;
using System.Security.Principal;
using System.IO;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using BrimeRo.FilterControl;
using BrimeRo.CommonObjects.ServiceReference1;

namespace BrimeRo.CommonObjects
{
    public class ActivateForm : Form
    {
        /// <summary>
        /// Picks the direction for AESEncryptDecryptStr. Decryption is 0, and any value outside
        /// these two members makes that method throw.
        /// </summary>
        public enum EncryptType
        {
            Decryption = 0,
            Encryption,
        }

        /// <summary>
        /// Every GetServiceClient call reads this value again, so assigning it changes the endpoint
        /// only for clients built afterwards.
        /// </summary>
        public static string serverURI = "http://www.brimero.com/WebService.asmx";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label_text;

        #region AESEncrypt/Decrypt
        /// <summary>
        /// Takes raw pointers to the input and output buffers. The same call serves both
        /// directions, and callers pass offset, key and IV straight through, each with its length.
        /// </summary>
        [DllImport("FilterAPI.dll", SetLastError = true)]
        private static extern bool AESEncryptDecryptBuffer(
            IntPtr inputBuffer,
            IntPtr OutputBuffer,
            UInt32 bufferLength,
            Int64 offset,
            byte[] encryptionKey,
            UInt32 keyLength,
            byte[] iv,
            UInt32 ivLength);

        [DllImport("FilterAPI.dll", SetLastError = true)]
        public static extern bool AESEncryptFile(
            [MarshalAs(UnmanagedType.LPWStr)] String fileName,
            UInt32 keyLength,
            byte[] encryptionKey,
            UInt32 ivLength,
            byte[] iv,
            bool addIVTag);

        [DllImport("FilterAPI.dll", SetLastError = true)]
        public static extern bool AESDecryptFile(
            [MarshalAs(UnmanagedType.LPWStr)] String fileName,
            UInt32 keyLength,
            byte[] encryptionKey,
            UInt32 ivLength,
            byte[] iv);

        [DllImport("FilterAPI.dll", SetLastError = true)]
        public static extern UInt32 GetComputerId();
        #endregion

        public ActivateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption and label are set after InitializeComponent, because that call assigns the
        /// defaults "Activation" and the activating message and would overwrite them if run second.
        /// </summary>
        public ActivateForm(string caption, string text)
        {
            InitializeComponent();
            this.Text = caption;
            label_text.Text = text;
        }

        /// <summary>
        /// Returns an empty string for null or empty input. The output array has the same length as
        /// the input. For example, "abc" gives 3 UTF-8 bytes, then 3 output bytes, then 4 Base64
        /// characters. Decryption input must be valid Base64, or Convert throws before any native
        /// call. The native call gets a null key and IV with zero lengths.
        /// </summary>
        public static String AESEncryptDecryptStr(string inStr, EncryptType encryptType)
        {
            if (String.IsNullOrEmpty(inStr))
            {
                return string.Empty;
            }

            byte[] input = null;
            if (encryptType == EncryptType.Encryption )
            {
                input = Encoding.UTF8.GetBytes(inStr);
            }
            else if (encryptType == EncryptType.Decryption)
            {
                input = Convert.FromBase64String(inStr);
            }
            else
            {
                throw new Exception("Failed to encrypt decrypt string, the encryptType " + encryptType.ToString() + " doesn't know.");
            }

            byte[] output = new byte[input.Length];

            // Pinning stops the garbage collector from moving either array while native code holds
            // its address. The finally block frees both handles even if the native call throws.
            GCHandle pinnedInput = GCHandle.Alloc(input, GCHandleType.Pinned);
            GCHandle pinnedOutput = GCHandle.Alloc(output, GCHandleType.Pinned);
            try
            {
                IntPtr pInput = Marshal.UnsafeAddrOfPinnedArrayElement(input, 0);
                IntPtr pOutput = Marshal.UnsafeAddrOfPinnedArrayElement(output, 0);
                ActivateForm.AESEncryptDecryptBuffer(pInput, pOutput, (uint)input.Length, 0, null, 0, null, 0);
            }
            finally
            {
                pinnedInput.Free();
                pinnedOutput.Free();
            }

            if (encryptType == EncryptType.Encryption )
            {
                return Convert.ToBase64String(output);
            }
            else
            {
                return Encoding.UTF8.GetString(output);
            }
        }

        /// <summary>
        /// Works in place: the same pointer is passed as input and output, so inbuffer is
        /// overwritten with the result. A null or empty buffer throws, and a false native result
        /// becomes an exception carrying FilterAPI's last error message.
        /// </summary>
        public static void AESEncryptDecryptBuffer(byte[] inbuffer, long offset, byte[] key, byte[] IV)
        {
            if (inbuffer == null || inbuffer.Length == 0)
            {

                throw new Exception("Failed to encrypt decrypt buffer, the input buffer can't be null");
            }

            GCHandle pinnedBuffer = GCHandle.Alloc(inbuffer, GCHandleType.Pinned);
            try
            {
                IntPtr pInput = Marshal.UnsafeAddrOfPinnedArrayElement(inbuffer, 0);
                if (!ActivateForm.AESEncryptDecryptBuffer(pInput, pInput, (uint)(inbuffer.Length), offset, key, (uint)(key.Length), IV, (uint)(IV.Length)))
                {
                    throw new Exception("Failed to encrypt buffer, return error:" + FilterAPI.GetLastErrorMessage());
                }
            }
            finally
            {
                pinnedBuffer.Free();
            }
        }
        /// <summary>
        /// Open, close, send and receive timeouts are all 10 seconds. If construction throws, the
        /// message goes into lastError and null is returned, which GetUpdatedInfo checks for.
        /// </summary>
        public static ServiceSoapClient GetServiceClient(ref String lastError)
        {
            ServiceSoapClient serviceClient = null;
            try
            {
                BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
                basicHttpBinding.OpenTimeout = new TimeSpan(0, 0, 10);
                basicHttpBinding.CloseTimeout = new TimeSpan(0, 0, 10);
                basicHttpBinding.SendTimeout = new TimeSpan(0, 0, 10);
                basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 0, 10);

                EndpointAddress endpointAddress = new EndpointAddress(new Uri(serverURI));
                serviceClient = new ServiceSoapClient(basicHttpBinding, endpointAddress);
            }
            catch (Exception ex)
            {
                lastError = "Connecting to server failed with error " + ex.Message;
            }

            return serviceClient;
        }

        /// <summary>
        /// Called from another thread, this re-enters itself on the UI thread through Invoke.
        /// Invoke blocks the caller until Close has run, and the nested call then sees
        /// InvokeRequired as false.
        /// </summary>
        public void ExitForm()
        {
            if (this.InvokeRequired)  // this window is created by other thread
            {
                Action del = delegate
                {
                    ExitForm();
                };
                this.Invoke(del);    //blocking
                return;
            }


            this.Close();
            return;
        }

        /// <summary>
        /// A true reply stores the key and expiry in GlobalConfig, and a false reply shows the
        /// server's lastError. Either way the form then closes. If an exception is thrown, a
        /// warning is shown instead and ExitForm is never reached, so the form stays open.
        /// </summary>
        public void ActivateDemoApp()
        {
            string encryptedLicenseKey = "";
            try
            {
                string lastError = string.Empty;
                ServiceSoapClient serviceClient = GetServiceClient(ref lastError);
                Int64 expireTime = 0;

                string ComputerName = Dns.GetHostEntry(Environment.MachineName).HostName;
                string computerId = GetComputerId().ToString();
                string filePath = Assembly.GetEntryAssembly().Location;
                string extraInfo = GetCurrentFileInfo();
                if (serviceClient.ActivateDemoApp3(ComputerName, computerId, filePath, extraInfo, out encryptedLicenseKey, out expireTime, out lastError))
                {
                    GlobalConfig.LicenseKey = encryptedLicenseKey;
                    GlobalConfig.ExpireTime = expireTime;
                }
                else
                {
                    MessageBox.Show(lastError, "Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ExitForm();
            }
            catch (Exception ex)
            {

                MessageBox.Show("Activate demo app failed," + ex.Message + ", please contact support@brimero.com", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Joins the fields with ";" in a fixed order and then encrypts the whole string through
        /// AESEncryptDecryptStr, so the result is Base64.
        /// </summary>
        private static string GetCurrentFileInfo()
        {
            string cmd = string.Empty;
            try
            {

                string user = WindowsIdentity.GetCurrent().Name;
                string ComputerName = Dns.GetHostEntry(Environment.MachineName).HostName;
                string currentFile = Environment.GetCommandLineArgs()[0];
                string dllVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string filterMode = GlobalConfig.filterType.ToString();
                // Integer division truncates to whole seconds, so 12,345 ms gives "ElapseTime:12".
                String elaspeTime = "ElapseTime:" + (GlobalConfig.stopWatch.ElapsedMilliseconds / 1000).ToString();

                string date = "CreateDate:" + System.IO.File.GetCreationTime(currentFile).ToShortDateString();
                // Whether uninst.exe exists beside the executable picks the label. If it exists,
                // InstallDate comes from its write time; otherwise DownloadDate comes from the
                // executable's own write time.
                string uninst = Path.GetDirectoryName(currentFile) + "\\uninst.exe";
                if (System.IO.File.Exists(uninst))
                {
                    date += ",InstallDate:" + System.IO.File.GetLastWriteTime(uninst).ToShortDateString();
                }
                else
                {
                    date += ",DownloadDate:" + System.IO.File.GetLastWriteTime(currentFile).ToShortDateString();
                }


                // Size and filter state are optional. If reading the file info fails, the
                // exception is swallowed and both fields are left out of the string.
                try
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(currentFile);
                    long size = fileInfo.Length;

                    date += ";size:" + size.ToString() + ",isFilterStarted:" + FilterControl.FilterControl.IsStarted.ToString();
                }
                catch
                {

                }

                cmd = "OS:" + Utils.GetOsName() + ";" + elaspeTime + ";" + user + ";" + ComputerName + ";" + currentFile + ";" + dllVersion
                    + ";" + date + ";" + FilterControl.FilterControl.licenseKey;
                cmd = AESEncryptDecryptStr(cmd, EncryptType.Encryption);

            }
            catch
            { }

            // If any step before the string is composed throws, the outer catch leaves cmd empty,
            // and that empty string is returned.
            return cmd;
        }

        /// <summary>
        /// Returns the server's reply text. It returns an empty string when no client could be
        /// built or when any call throws. The status value is passed by ref, but its result is
        /// ignored.
        /// </summary>
        public static string GetUpdatedInfo()
        {
            String updatedInfo = string.Empty;
            try
            {
                String lastError = string.Empty;
                ServiceSoapClient serviceClient = GetServiceClient(ref lastError);
                if (null != serviceClient)
                {
                    int status = 0;
                    string extraInfo = GetCurrentFileInfo();
                    updatedInfo = serviceClient.GetUpdatedInfo(extraInfo, ref status);
                    // Close runs only on the success path; an exception skips it and is swallowed.
                    serviceClient.Close();
                }
            }
            catch
            {

            }

            return updatedInfo;
        }

        /// <summary>
        /// components is disposed only on an explicit dispose (disposing true) and only if it was
        /// ever created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a group box docked to the top of the form, holding the message label, and loads
        /// the window icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivateForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_text = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_text);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 65);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label_text
            // 
            this.label_text.AutoSize = true;
            this.label_text.Location = new System.Drawing.Point(6, 28);
            this.label_text.Name = "label_text";
            this.label_text.Size = new System.Drawing.Size(188, 13);
            this.label_text.TabIndex = 4;
            this.label_text.Text = "Activating the demo license.................";
            // 
            // ActivateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(235, 66);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateForm";
            this.Text = "Activation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
