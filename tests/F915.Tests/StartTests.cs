/*
 * Checks the main window's start-up and size behaviour on fresh settings: Alarm Timer mode with
 * the three default quick timers, shown and written to MainInfo.Afi, and the position restored
 * from the last close. Each test closes its own forms, since the class has no Dispose.
 */
using System.IO;
using Xunit;

namespace F915.Tests
{
	public class StartTests
	{
		// 起動: Alarm Timer、クイックタイマーの既定値が表示と MainInfo.Afi に入り、閉じた位置で次も開く
		[Fact]
		public void OpensWithDefaultsAndReopensWhereClosed()
		{
			string afi = Ui.NewSettings();
			var f = Ui.Open();
			Assert.Equal("Alarm Timer", Ui.Text(f, "labelSyurui"));
			Assert.Equal("00:00:00", Ui.Text(f, "labelTime"));
			Assert.Equal("00:03:00", Ui.Text(f, "labelTimer1"));
			Assert.Equal("00:05:00", Ui.Text(f, "labelTimer2"));
			Assert.Equal("00:10:00", Ui.Text(f, "labelTimer3"));
			string saved = File.ReadAllText(afi);
			Assert.Contains("MemTimer1=00:03:00", saved);
			Assert.Contains("MemTimer3=00:10:00", saved);

			// The position is saved on close; the second Ui.Open reuses the same settings because
			// NewSettings is not called again.
			f.Left = 230;
			f.Top = 170;
			f.Close();
			var g = Ui.Open();
			Assert.Equal(230, g.Left);
			Assert.Equal(170, g.Top);
			g.Close();
		}

		// ▲/▼ で縮小・拡大、非アクティブで設定の透過率まで薄くなり、アクティブで戻る
		[Fact]
		public void SizeAndFade()
		{
			Ui.NewSettings();
			var f = Ui.Open();
			// ▲ shrinks the window to 140 and turns the label to ▼; a second click restores 240.
			Ui.Click(f, "labelSize_Click");
			Assert.Equal("▼", Ui.Text(f, "labelSize"));
			Assert.Equal(140, f.Height);
			Ui.Click(f, "labelSize_Click");
			Assert.Equal(240, f.Height);

			// Ticks are called by hand after deactivation; 25 are enough to fade to 0.5, the level
			// on fresh settings, and activation returns to full opacity.
			Ui.Click(f, "Timer01_Deactivate");
			for (int i = 0; i < 25; i++)
				Ui.Click(f, "timer4_Tick");
			Assert.Equal(0.5, f.Opacity, 2);
			Ui.Click(f, "Timer01_Activated");
			Assert.Equal(1.0, f.Opacity, 2);
			f.Close();
		}
	}
}
