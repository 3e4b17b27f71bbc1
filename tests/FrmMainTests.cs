/*
 * Tests frmMain end to end through its real controls. Each test creates device folders under a
 * fresh temporary root, opens the form, fills text boxes, clicks buttons, and then checks the
 * controls or the config.xml written under a device folder. Click starts a timer before the button
 * click, so dialogs opened while ShowDialog blocks are found, answered and counted. Start must run
 * first because it assigns form, and teardown disposes form and deletes the root.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using 智能巡检仪设置;

/// <summary>
/// Drives the real frmMain on stand-in devices: each subfolder of a temporary MEDIADEVICES_ROOT is one device.
/// </summary>
public class FrmMainTests : IDisposable
{
    /// <summary>
    /// The config path inside a device folder; tests read and write it directly to check Save and
    /// Read.
    /// </summary>
    private const string DeviceConfig = "内部存储/Android/data/cfg/config.xml";
    /// <summary>
    /// A new random folder per test instance keeps the device folders of separate tests apart.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private frmMain form;

    public FrmMainTests()
    {
        Directory.CreateDirectory(root);
        Environment.SetEnvironmentVariable("MEDIADEVICES_ROOT", root);
    }

    public void Dispose()
    {
        // Relies on Start having assigned form; a test that never calls Start would throw here.
        form.Dispose();
        Directory.Delete(root, true);
    }

    private void Start(params string[] devices)
    {
        foreach (string device in devices)
        {
            // Folders must exist before the form is built, because the device list is filled when
            // the form loads.
            Directory.CreateDirectory(Path.Combine(root, device));
        }
        form = new frmMain();
        form.Show();
        Application.DoEvents();
    }

    private T Get<T>(string name) where T : Control
    {
        // The search is recursive because many controls sit inside group boxes; an unknown name
        // throws IndexOutOfRangeException at [0].
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>Clicks a button; each modal form it opens is handed to answer. Returns how many opened.</summary>
    private int Click(string button, Action<Form> answer = null)
    {
        ArrayList opened = new ArrayList();
        // A Windows Forms timer ticks on this thread's message loop. PerformClick blocks inside a
        // dialog's ShowDialog loop, and that loop keeps dispatching ticks, so the dialog can be
        // answered from here.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Iterates over a copy, since answering a dialog can close it and change OpenForms
            // mid-loop.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                // A closed dialog may stay visible for another tick; remembering it prevents
                // answering or counting it twice.
                if (f != form && f.Visible && !opened.Contains(f))
                {
                    opened.Add(f);
                    (answer ?? (m => m.Close()))(f);
                }
            }
        };
        timer.Start();
        Get<Button>(button).PerformClick();
        // If the click opened no dialog, no tick ran before PerformClick returned and the count is
        // 0.
        timer.Dispose();
        return opened.Count;
    }

    private void Enter(string button, string text)
    {
        // Exactly one dialog is expected. Pressing OK ends its ShowDialog through the button's
        // DialogResult.
        Assert.Equal(1, Click(button, dialog =>
        {
            dialog.Controls.Find("txtEntry", true)[0].Text = text;
            ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
        }));
    }

    private string[] Items(string list)
    {
        return Get<ListBox>(list).Items.Cast<string>().ToArray();
    }

    private void Fill(string machine, string update, string host, string port, string user, string password)
    {
        Get<TextBox>("txtMachineSerialNum").Text = machine;
        Get<TextBox>("txtUpdateLocation").Text = update;
        Get<TextBox>("txtFTPAddress").Text = host;
        Get<TextBox>("txtFTPPort").Text = port;
        Get<TextBox>("txtFTPUserID").Text = user;
        Get<TextBox>("txtFTPPassword").Text = password;
    }

    private string[] Fields()
    {
        // Same order as Fill's parameters, so the two can be compared directly.
        return new[] { "txtMachineSerialNum", "txtUpdateLocation", "txtFTPAddress", "txtFTPPort", "txtFTPUserID", "txtFTPPassword" }
            .Select(name => Get<TextBox>(name).Text).ToArray();
    }

    [Fact]
    public void Start_ListsDevicesFirstPreselectedInChinese()
    {
        // Created B then A, yet A is expected first: devices are listed in ordinal order and the
        // first one is preselected.
        Start("B", "A");
        ComboBox devices = Get<ComboBox>("cobDevice");
        Assert.Equal(2, devices.Items.Count);
        // SelectedValue holds the device's full folder path while Text shows only the folder name.
        Assert.Equal(Path.Combine(root, "A"), devices.SelectedValue);
        Assert.Equal("A", devices.Text);
        Assert.Equal("选择设备:", Get<Label>("labDevice").Text);
        Assert.StartsWith("智能巡检仪设置 V", form.Text);
    }

    [Fact]
    public void Refresh_ListsDeviceConnectedAfterLoad()
    {
        Start("B");
        // A folder made after load is listed only after Refresh; A then sorts first and becomes
        // the selection.
        Directory.CreateDirectory(Path.Combine(root, "A"));
        Click("btnRefreshDevice");
        ComboBox devices = Get<ComboBox>("cobDevice");
        Assert.Equal(2, devices.Items.Count);
        Assert.Equal(Path.Combine(root, "A"), devices.SelectedValue);
    }

    [Theory]
    [InlineData("btnAddTel", "btnDelTel", "lstTel")]
    [InlineData("btnAddWIFI", "btnDelWIFI", "lstWIFI")]
    public void AddAndDelete_ListEntries(string add, string delete, string list)
    {
        Start("A");
        Enter(add, "one");
        Enter(add, "two");
        Enter(add, "three");
        Assert.Equal(new[] { "one", "two", "three" }, Items(list));
        Assert.Equal(2, Get<ListBox>(list).SelectedIndex);

        // An empty entry is returned the same way as Cancel and must add nothing.
        Enter(add, "");
        Assert.Equal(3, Items(list).Length);

        Get<ListBox>(list).SelectedIndex = 1;
        Click(delete);
        Assert.Equal(new[] { "one", "three" }, Items(list));
        // After deleting "two" at index 1, the selection is expected at index 0.
        Assert.Equal(0, Get<ListBox>(list).SelectedIndex);
    }

    [Fact]
    public void Save_WritesEscapedConfigToDeviceAndReplacesIt()
    {
        Start("A");
        // Values contain <, >, &, and both quote kinds, so loading the file with XDocument proves
        // they were escaped.
        Fill("M<1>&", "http://u/?a=1&b=2", "ftp.local", "21", "user", "p\"w'");
        Enter("btnAddWIFI", "net1,pw1");
        Enter("btnAddWIFI", "net2");
        Enter("btnAddTel", "110");
        Assert.Equal(1, Click("btnSave"));

        string file = Path.Combine(root, "A", DeviceConfig);
        XElement config = XDocument.Load(file).Root;
        Assert.Equal("config", config.Name.LocalName);
        // Expected order: the six fields, then every WIFI entry, then every phone number.
        // "net1,pw1" stays a single element.
        Assert.Equal(new[] { "M<1>&", "http://u/?a=1&b=2", "ftp.local", "21", "user", "p\"w'", "net1,pw1", "net2", "110" },
            config.Elements().Select(e => e.Value));
        Assert.Equal(new[] { "machineSerialNum", "updateLocation", "host", "port", "username", "password", "wifi", "wifi", "phonenum" },
            config.Elements().Select(e => e.Name.LocalName));

        // Saving again must replace the file already on the device rather than fail because it
        // exists.
        Get<TextBox>("txtMachineSerialNum").Text = "M2";
        Click("btnSave");
        Assert.Equal("M2", XDocument.Load(file).Root.Element("machineSerialNum").Value);
    }

    [Fact]
    public void Save_WithoutDevice_WritesNothing()
    {
        // Any earlier config.xml beside the program is removed so the assertion below proves
        // nothing was written there.
        string local = Path.Combine(Application.StartupPath, "config.xml");
        File.Delete(local);
        Start();
        Assert.Equal(1, Click("btnSave"));
        Assert.False(File.Exists(local));
        // The root stays empty, so nothing was written to any device folder either.
        Assert.Empty(Directory.GetFileSystemEntries(root));
    }

    [Fact]
    public void Read_FillsFormFromDeviceFileClearingOldValues()
    {
        Start("A");
        string file = Path.Combine(root, "A", DeviceConfig);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // The file uses &lt;, &gt; and &amp; and has no password element. The read must decode the
        // entities and clear the old password to "".
        File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><config><machineSerialNum>M&lt;7&gt;</machineSerialNum>"
            + "<updateLocation>http://u</updateLocation><host>h</host><port>2121</port><username>u&amp;1</username>"
            + "<wifi>w1</wifi><wifi>w2</wifi><phonenum>120</phonenum></config>\n");
        // Old values in every field and list must be replaced, not appended to.
        Fill("old", "old", "old", "old", "old", "old");
        Enter("btnAddTel", "old");
        Enter("btnAddWIFI", "old");

        Assert.Equal(1, Click("btnRead"));
        Assert.Equal(new[] { "M<7>", "http://u", "h", "2121", "u&1", "" }, Fields());
        Assert.Equal(new[] { "w1", "w2" }, Items("lstWIFI"));
        Assert.Equal(new[] { "120" }, Items("lstTel"));
        // The device file is no longer held open.
        File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

        // A file that is not XML shows its parse error and no read-succeeded message.
        File.WriteAllText(file, "<config><machineSerialNum>M1");
        // The single dialog is expected to be the parse error only.
        Assert.Equal(1, Click("btnRead"));
    }

    [Fact]
    public void Read_WithoutConfigFile_LeavesFormUnchanged()
    {
        Start("A");
        Fill("1", "2", "3", "4", "5", "6");
        Enter("btnAddTel", "110");
        // The single dialog is the missing-file message; fields and lists must stay as entered.
        Assert.Equal(1, Click("btnRead"));
        Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Fields());
        Assert.Equal(new[] { "110" }, Items("lstTel"));
    }

    [Fact]
    public void Language_SwitchesToEnglishAndBack()
    {
        Start("A");
        Click("btnLanguageEN");
        Assert.Equal("Select device:", Get<Label>("labDevice").Text);
        Assert.Equal("&Save", Get<Button>("btnSave").Text);
        Assert.Equal("Phone numbers", Get<GroupBox>("groupTEL").Text);
        // The title is the localized AppName followed by " V" and a version.
        Assert.StartsWith("Smart Inspection Device Settings V", form.Text);

        Click("btnLanguageSC");
        Assert.Equal("选择设备:", Get<Label>("labDevice").Text);
        Assert.Equal("保存(&S)", Get<Button>("btnSave").Text);
        Assert.StartsWith("智能巡检仪设置 V", form.Text);
    }

    [Fact]
    public void Close_ClosesTheWindow()
    {
        Start("A");
        Click("btnClose");
        Assert.False(form.Visible);
        // Closing disposes the form; the later Dispose call in teardown has no further effect on
        // an already disposed form.
        Assert.True(form.IsDisposed);
    }
}
