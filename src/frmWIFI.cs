namespace 智能巡检仪设置
{
    /// <summary>
    /// 添加WIFI：与 frmTel 相同的对话框，文字不同
    /// </summary>
    public class frmWIFI : frmTel
    {
        public frmWIFI() : base("AddWIFI", "WIFI")
        {
        }
    }
}
