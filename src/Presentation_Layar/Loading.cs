using DevExpress.XtraWaitForm;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// The wait form shown through SplashScreenManager.ShowForm(this, typeof(Loading), ...) while
    /// a long step runs (opening the bank posting form from an imported statement row), and
    /// closed again with SplashScreenManager.CloseForm(). It shows a caption, a description and
    /// a running progress bar.
    /// </summary>
    public partial class Loading : WaitForm
    {
        public Loading()
        {
            InitializeComponent();
        }
    }
}
