/*
 * Exercises the help button of the settings dialog, which is opened from the main window's "?"
 * label. The help window must be titled ヘルプ and show the lines of HelpM2.art from the exe folder.
 * After it is closed, the button must open it again.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com1;
using Xunit;

namespace F915.Tests
{
	public class HelpTests
	{
		// ジョブ10: ヘルプボタンで HelpM2.art を表示し、開いている間は二つ目を開かず、閉じればまた開く
		[Fact]
		public void HelpOpensOnceAndAgainAfterClosing()
		{
			Ui.NewSettings();
			var f = Ui.Open();
			Ui.WhenOpen<Set01>(() => Ui.Click(f, "labelSetumei_Click"), d =>
			{
				Ui.Click(d, "buttonHelp_Click");
				// A second press while the help window is open must not add another, or the
				// Single() below throws.
				Ui.Click(d, "buttonHelp_Click");
				var help = Application.OpenForms.OfType<X_Help2>().Single();
				Assert.Equal("ヘルプ", help.Text);
				Assert.Equal(File.ReadAllLines(new zClasSc().GetApliExeFolderPath() + "HelpM2.art"), Ui.Get<TextBox>(help, "textHelp").Lines);
				help.Close();
				Ui.Click(d, "buttonHelp_Click");
				Application.OpenForms.OfType<X_Help2>().Single().Close();
				Ui.Click(d, "buttonTojiru_Click");
			});
			f.Close();
		}
	}
}
