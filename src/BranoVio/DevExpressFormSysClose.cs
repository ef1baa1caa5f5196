namespace BranoVio
{
    /// <summary>
    /// 退出确认: OK (DialogResult.OK) lets the main window close, Cancel keeps the program running.
    /// </summary>
    public partial class DevExpressFormSysClose : DevExpress.XtraEditors.XtraForm
    {
        public DevExpressFormSysClose()
        {
            InitializeComponent();
        }
    }
}
