/*
 * Edits a configuration file on a media device reached through the MediaDevices library, holding a
 * machine serial number, an update location, FTP host, port, user and password, and lists of Wi-Fi
 * entries and phone numbers. On load, GetDiskList fills the device combo from a DataTable whose
 * Code column holds the device ID and whose Name column holds the friendly name. Save turns the
 * form into XML, writes it to config.xml next to the executable, and uploads that file to a fixed
 * path on the selected device. Read downloads the same path and hands its text to ReadXML, which
 * clears the controls and refills them. LoadLanguage stores the language ID in Program.LanguageID
 * and relabels every control through Program.GetLanguageString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MediaDevices;
using System.Data;
using System.IO;
using System.Security;

namespace 智能巡检仪设置
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's fixed texts are replaced by strings
            // for the language already held in Program.LanguageID.
            LoadLanguage(Program.LanguageID);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                this.cobDevice.Items.Clear();
                // These member names must match the column names GetDiskList creates, otherwise
                // SelectedValue would not yield the device ID that Save and Read look up.
                this.cobDevice.DisplayMember = "Name";
                this.cobDevice.ValueMember = "Code";
                GetDiskList();
            }
            catch (Exception ex)
            {
                // If device enumeration throws, the error is shown and the form still opens, with
                // an empty device list.
                MessageBox.Show(ex.Message, Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRefreshDevice_Click(object sender, EventArgs e)
        {
            GetDiskList();
        }

        /// <summary>
        /// 添加电话号码
        /// </summary>
        private void btnAddTel_Click(object sender, EventArgs e)
        {  
            frmTel frm = new frmTel();
            // frmTel.Add returns the entered number; a null or empty result adds nothing.
            string str = frm.Add();
            if (!string.IsNullOrEmpty(str))
            {
                lstTel.Items.Add(str);
            }
            // Selection moves to the last item even when nothing was added, so a cancelled dialog
            // still changes the selection.
            if (lstTel.Items.Count > 0)
            {
                lstTel.SelectedIndex = lstTel.Items.Count - 1;
            }
        }

        private void btnDelTel_Click(object sender, EventArgs e)
        {
            if (lstTel.SelectedItem != null)
            {
                lstTel.Items.Remove(lstTel.SelectedItem);
            }
            // After a delete the selection goes back to the first item, not to the neighbour of
            // the removed one.
            if (lstTel.Items.Count > 0)
            {
                lstTel.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when GetDiskList found no devices; an empty ID is refused as
            // well.
            if (this.cobDevice.SelectedValue == null || string.IsNullOrEmpty(this.cobDevice.SelectedValue.ToString()))
            {
                MessageBox.Show(Program.GetLanguageString("MSGSelectDevice"), Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                string str = "";
                // The XML is built as plain text, so each value goes through
                // SecurityElement.Escape to keep it well formed for ReadXML; for example an FTP
                // password a<b&c is written as a&lt;b&amp;c.
                str += "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>";
                str += "<config>";

                //机器编号
                str += string.Format("<machineSerialNum>{0}</machineSerialNum>", SecurityElement.Escape(this.txtMachineSerialNum.Text));
                //更新文件位置
                str += string.Format("<updateLocation>{0}</updateLocation>", SecurityElement.Escape(this.txtUpdateLocation.Text));

                //FTP地址
                str += string.Format("<host>{0}</host>", SecurityElement.Escape(this.txtFTPAddress.Text));
                //FTP端口
                str += string.Format("<port>{0}</port>", SecurityElement.Escape(this.txtFTPPort.Text));
                //FTP用户名
                str += string.Format("<username>{0}</username>", SecurityElement.Escape(this.txtFTPUserID.Text));
                //FTP密码
                str += string.Format("<password>{0}</password>", SecurityElement.Escape(this.txtFTPPassword.Text));

                //WIFI
                for (int i = 0; i < this.lstWIFI.Items.Count; i++)
                {
                    // One element per list item, in list order; ReadXML adds them back in the same
                    // order.
                    str += string.Format("<wifi>{0}</wifi>", SecurityElement.Escape(this.lstWIFI.Items[i].ToString()));
                }

                //电话
                for (int i = 0; i < this.lstTel.Items.Count; i++)
                {
                    str += string.Format("<phonenum>{0}</phonenum>", SecurityElement.Escape(this.lstTel.Items[i].ToString()));
                }

                str += "</config>";

                string filepath = System.Windows.Forms.Application.StartupPath + @"\config.xml";
                string uploadFileName = "/内部存储/Android/data/cfg/config.xml";

                // The false argument overwrites any earlier local config.xml. This StreamWriter
                // constructor writes UTF-8 without a byte order mark, which matches the encoding
                // named in the declaration.
                StreamWriter sw = new StreamWriter(filepath, false);
                sw.WriteLine(str);
                sw.Flush();
                sw.Close();
                sw.Dispose();

                // First throws if the chosen device is no longer present; that exception reaches
                // the catch below and is reported as a failed save.
                using (MediaDevice device = MediaDevice.GetDevices().First(d => d.DeviceId == this.cobDevice.SelectedValue.ToString()))
                {
                    device.Connect();
                    // The target folder is created before the upload so the file has a parent
                    // directory on the device.
                    device.CreateDirectory(@"/内部存储/Android/data/cfg");
                    using (FileStream fs = File.OpenRead(filepath))
                    {
                        // Any existing config.xml on the device is deleted first, so the upload
                        // writes a fresh file at that path.
                        if (device.FileExists(uploadFileName))
                        {
                            device.DeleteFile(uploadFileName);
                        }
                        device.UploadFile(fs, uploadFileName);
                    }
                    device.Disconnect();
                    // Shown only after the upload and the disconnect have both returned without an
                    // exception.
                    MessageBox.Show(Program.GetLanguageString("MSGSaveOK"), Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Program.GetLanguageString("MSGSaveFail")+"\r\n" + ex.Message, Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (this.cobDevice.SelectedValue == null || string.IsNullOrEmpty(this.cobDevice.SelectedValue.ToString()))
            {
                MessageBox.Show(Program.GetLanguageString("MSGSelectDevice"), Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Same device lookup as in Save; a device that has disappeared makes First throw
                // and lands in the catch below.
                using (MediaDevice device = MediaDevice.GetDevices().First(d => d.DeviceId == this.cobDevice.SelectedValue.ToString()))
                {
                    device.Connect();
                    string srcFileName = @"/内部存储/Android/data/cfg/config.xml";
                    if (device.FileExists(srcFileName))
                    {
                        string content;
                        // The reader is disposed before parsing starts, so the device file is
                        // closed while ReadXML updates the controls.
                        using (StreamReader reader = device.GetFileInfo(srcFileName).OpenText())
                        {
                            content = reader.ReadToEnd();
                        }
                        // ReadXML reports its own parse errors and returns false, so no success
                        // message follows a bad file.
                        if (ReadXML(content))
                        {
                            MessageBox.Show(Program.GetLanguageString("MSGReadOK"), Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show( Program.GetLanguageString("MSGNoConfigFile"), Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // With no config file on the device, ReadXML is never called and the form
                        // keeps its current values.
                        return;
                    }  
                    device.Disconnect();
                }
            }
            catch (Exception ex)
            {
                // Parse errors never reach this handler because ReadXML catches them; this one
                // covers device and file access errors.
                MessageBox.Show(Program.GetLanguageString("MSGReadFail") + "\r\n" + ex.Message, Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GetDiskList()
        {
            // The two columns back the combo's ValueMember and DisplayMember set in frmMain_Load.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Code", typeof(String)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(String)));
            var devices = MediaDevice.GetDevices();
            foreach (var device in devices)
            {
                // A device that throws while its ID or name is read is skipped, so it just does
                // not appear in the list.
                try
                {
                    DataRow dr = dataTable.NewRow();
                    dr["Code"] = device.DeviceId;
                    dr["Name"] = device.FriendlyName;
                    dataTable.Rows.Add(dr);
                    device.Disconnect();
                }
                catch (Exception)
                {
                }
            }
            dataTable.AcceptChanges();
            // Binding a new table replaces the whole list, so a refresh drops devices that have
            // been unplugged.
            this.cobDevice.DataSource = dataTable;
            // With at least one device the first is preselected; with none, SelectedValue stays
            // null and Save and Read refuse to run.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                this.cobDevice.SelectedValue = dataTable.Rows[0]["Code"].ToString();
            }
        }

        /// <summary>
        /// Fills the form from config XML. Every field is cleared first, so an element missing from
        /// the file shows as blank rather than keeping the previous value. Returns false when the XML
        /// cannot be parsed; the error has then been shown.
        /// </summary>
        private bool ReadXML(string str)
        {
            this.txtMachineSerialNum.Text = "";
            this.txtUpdateLocation.Text = "";
            this.txtFTPAddress.Text = "";
            this.txtFTPPort.Text = "";
            this.txtFTPUserID.Text = "";
            this.txtFTPPassword.Text = "";
            this.lstWIFI.Items.Clear();
            this.lstTel.Items.Clear();
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, external resources referenced by the file, such as a DTD, are
                // not fetched while it is loaded.
                doc.XmlResolver = null;
                doc.Normalize();
                doc.LoadXml(str);
                System.Xml.XmlElement root = doc.DocumentElement;
                // On the document itself this path matches only a root element named config; any
                // other root leaves every field blank and still returns true.
                System.Xml.XmlNode config = doc.SelectSingleNode("config");
                if (config != null)
                {
                    // Each scalar field is read from a direct child of config; when the child is
                    // missing, the field keeps the blank set above.
                    System.Xml.XmlNode machineSerialNum = config.SelectSingleNode("machineSerialNum");
                    if (machineSerialNum != null)
                    {
                        this.txtMachineSerialNum.Text = machineSerialNum.InnerText;
                    }
                    System.Xml.XmlNode updateLocation = config.SelectSingleNode("updateLocation");
                    if (updateLocation != null)
                    {
                        this.txtUpdateLocation.Text = updateLocation.InnerText;
                    }
                    System.Xml.XmlNode host = config.SelectSingleNode("host");
                    if (host != null)
                    {
                        this.txtFTPAddress.Text = host.InnerText;
                    }
                    System.Xml.XmlNode port = config.SelectSingleNode("port");
                    if (port != null)
                    {
                        this.txtFTPPort.Text = port.InnerText;
                    }
                    System.Xml.XmlNode username = config.SelectSingleNode("username");
                    if (username != null)
                    {
                        this.txtFTPUserID.Text = username.InnerText;
                    }
                    System.Xml.XmlNode password = config.SelectSingleNode("password");
                    if (password != null)
                    {
                        this.txtFTPPassword.Text = password.InnerText;
                    }

                    // GetElementsByTagName searches every descendant of the root at any depth,
                    // unlike the single-node lookups above, which only see direct children of
                    // config.
                    var wifiNodes = root.GetElementsByTagName("wifi");
                    this.lstWIFI.Items.Clear();
                    foreach (System.Xml.XmlNode node in wifiNodes)
                    {
                        lstWIFI.Items.Add(node.InnerText);
                    }
                    var phoneNodes = root.GetElementsByTagName("phonenum");
                    this.lstTel.Items.Clear();
                    foreach (System.Xml.XmlNode node in phoneNodes)
                    {
                        lstTel.Items.Add(node.InnerText);
                    }
                }
                // True means the text parsed; it does not mean any field was found.
                return true;
            }
            catch (Exception ex)
            {
                // Only errors from loading or reading the XML end up here; the controls stay
                // cleared.
                MessageBox.Show(ex.Message, Program.GetLanguageString("AppName"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnAddWIFI_Click(object sender, EventArgs e)
        {
            frmWIFI frm = new frmWIFI();
            string str = frm.Add();
            if (!string.IsNullOrEmpty(str))
            {
                lstWIFI.Items.Add(str);
            }
            if (lstWIFI.Items.Count > 0)
            {
                lstWIFI.SelectedIndex = lstWIFI.Items.Count - 1;
            }
        }

        private void btnDelWIFI_Click(object sender, EventArgs e)
        {
            if (lstWIFI.SelectedItem != null)
            {
                lstWIFI.Items.Remove(lstWIFI.SelectedItem);
            }
            if (lstWIFI.Items.Count > 0)
            {
                lstWIFI.SelectedIndex = 0;
            }
        }

        private void btnLanguageSC_Click(object sender, EventArgs e)
        {
            // The IDs passed here, CN and EN, are the keys Program uses to choose a string set.
            LoadLanguage("CN");
        }

        private void btnLanguageEN_Click(object sender, EventArgs e)
        {
            LoadLanguage("EN");
        }

        private void LoadLanguage(string languageID)
        {
            // The ID is stored globally first so that the lookups below, and message boxes shown
            // later, use the new language.
            Program.LanguageID = languageID;
            // The colon is added here, so the looked-up label text is expected to have none.
            this.labDevice.Text = Program.GetLanguageString("SelectDevice")+":";
            this.btnRefreshDevice.Text = Program.GetLanguageString("Refresh");
            this.labMachineSerialNum.Text = Program.GetLanguageString("DeviceNo") + ":";
            this.labUpdateLocation.Text = Program.GetLanguageString("UpdateLocation") + ":";
            this.groupFTP.Text = Program.GetLanguageString("FTPSettings");
            this.labFTPAddress.Text = Program.GetLanguageString("FTPAddress") + ":";
            this.labFTPPort.Text = Program.GetLanguageString("FTPPort") + ":";
            this.labFTPUserID.Text = Program.GetLanguageString("FTPUser") + ":";
            this.labFTPPassword.Text = Program.GetLanguageString("FTPPassword") + ":";
            this.groupWIFI.Text = Program.GetLanguageString("WIFISettings");
            this.btnAddWIFI.Text = Program.GetLanguageString("Add");
            this.btnDelWIFI.Text = Program.GetLanguageString("Delete");
            this.groupTEL.Text = Program.GetLanguageString("TEL");
            this.btnAddTel.Text = Program.GetLanguageString("Add");
            this.btnDelTel.Text = Program.GetLanguageString("Delete");
            this.labRemark.Text = Program.GetLanguageString("Remark");
            this.btnSave.Text = Program.GetLanguageString("Save");
            this.btnRead.Text = Program.GetLanguageString("Read");
            this.btnClose.Text = Program.GetLanguageString("Close");
            this.Text = Program.GetLanguageString("AppName") + " V" + Application.ProductVersion;
        }
    }
}
