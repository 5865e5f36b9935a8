public sealed partial class SplashPanel2 : System.Windows.Forms.UserControl
{
	public SplashPanel2()
	{
		// Builds the green title label over the logo image on a 700x525 panel.
		InitializeComponent();
	}
}
