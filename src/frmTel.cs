/*
 * A one-line modal entry dialog: the constructor fills its title and label from the current
 * language table, and Add shows it and returns the typed text.
 */
using System.Windows.Forms;

namespace 智能巡检仪设置
{
    /// <summary>
    /// 添加电话号码；frmWIFI 以它为基类，只换标题和标签的文字
    /// </summary>
    public partial class frmTel : Form
    {
        public frmTel() : this("AddTel", "TEL")
        {
        }

        protected frmTel(string titleKey, string labelKey)
        {
            InitializeComponent();
            this.Text = Program.GetLanguageString(titleKey);
            // The colon is appended here rather than stored in the tables, so both languages share
            // it.
            this.labEntry.Text = Program.GetLanguageString(labelKey) + ":";
            this.btnOK.Text = Program.GetLanguageString("OK");
            this.btnCancel.Text = Program.GetLanguageString("Cancel");
        }

        /// <summary>
        /// 模态显示，确定时返回输入的文字，取消时返回空串
        /// </summary>
        public string Add()
        {
            // OK on an empty box also returns "", so callers cannot tell it apart from Cancel.
            return this.ShowDialog() == DialogResult.OK ? this.txtEntry.Text : "";
        }
    }
}
