namespace BranoVio.PCSStepTest
{
    /// <summary>
    /// PCS测试 page. Its navigation item is always hidden; the main window only creates, embeds and disposes it.
    /// </summary>
    public class PCSStepForm : DevExpress.XtraEditors.XtraForm
    {
        public PCSStepForm()
        {
            Name = "PCSStepForm";
            Text = PClassAll.Language == 0 ? "PCS测试" : "PCS Test";
        }
    }
}
