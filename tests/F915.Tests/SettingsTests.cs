/*
 * Tests the settings dialog Set01, which is opened through the main window's labelSetumei_Click.
 * Each test gets a fresh settings folder from the afi initializer, and Dispose closes the main
 * form. Settings runs a callback inside the dialog while it is shown, modal or not, through
 * Ui.WhenOpen, and returns how many Set01 windows appeared; the tests use that count to show that
 * a second one never opens. Set types into a box and fires its Leave handler, where the dialog
 * corrects the input.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com1;
using Xunit;

namespace F915.Tests
{
	public class SettingsTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own settings folder, and
		/// afi points at that folder's MainInfo.Afi.
		/// </summary>
		readonly string afi = Ui.NewSettings();
		Timer01 f;

		public void Dispose()
		{
			f?.Close();
		}

		// "?" から設定画面を開き、inside を一度呼ぶ。開いた設定画面の数を返す
		int Settings(Action<Set01> inside)
		{
			return Ui.WhenOpen<Set01>(() => Ui.Click(f, "labelSetumei_Click"), inside);
		}

		static void Set(Form d, string box, string text)
		{
			Ui.Get<TextBox>(d, box).Text = text;
			Ui.Click(d, box + "_Leave");
		}

		// ジョブ7: 保存された設定を表示し、更新で保存してメインに反映、閉じるは保存しない、二つは開かない
		[Fact]
		public void SettingsShowSaveApplyAndOpenOnce()
		{
			// The settings text is written before the main form loads; the dialog must show these
			// stored values in its radios, checkbox and boxes, with the stored 00:07:30 split into
			// 07 and 30.
			f = Ui.Open("FormColor=3\nMojiColor=2\nTopMost=Off\nMemTimer2=00:07:30\nAlarmKaisu=5\nOpacity=80\n");
			Settings(d =>
			{
				Assert.True(Ui.Get<RadioButton>(d, "radioFcolor3").Checked);
				Assert.True(Ui.Get<RadioButton>(d, "radioMcolor2").Checked);
				Assert.False(Ui.Get<CheckBox>(d, "checkTopMost").Checked);
				Assert.Equal("07", Ui.Text(d, "textMM2"));
				Assert.Equal("30", Ui.Text(d, "textSS2"));
				Assert.Equal("5", Ui.Text(d, "textKaisu"));
				Assert.Equal("80", Ui.Text(d, "textTouka"));

				Set(d, "textMM1", "4");
				Ui.Get<RadioButton>(d, "radioMcolor3").Checked = true;
				Ui.Get<CheckBox>(d, "checkTopMost").Checked = true;
				// Update saves to MainInfo.Afi and applies the changes to the main window: quick
				// timer 1 becomes 00:04:00, text colour 3 shows Cyan on the time label, and
				// TopMost is set.
				Ui.Click(d, "buttonKousin_Click");
			});
			string saved = File.ReadAllText(afi);
			Assert.Contains("MemTimer1=00:04:00", saved);
			Assert.Contains("MojiColor=3", saved);
			Assert.Contains("TopMost=On", saved);
			Assert.Equal("00:04:00", Ui.Text(f, "labelTimer1"));
			Assert.Equal(Color.Cyan, Ui.Get<Label>(f, "labelTime").ForeColor);
			Assert.True(f.TopMost);

			// Pressing "?" again while the dialog is up must not open a second one, so the count
			// stays 1; closing without Update leaves the file exactly as saved.
			int opened = Settings(d =>
			{
				Ui.Click(f, "labelSetumei_Click");
				Set(d, "textMM1", "9");
				Ui.Click(d, "buttonTojiru_Click");
			});
			Assert.Equal(1, opened);
			Assert.Equal(saved, File.ReadAllText(afi));
		}

		// 終わったプロセスが残した記録では止めず、設定画面を開く
		[Fact]
		public void RecordOfAnEndedProcessDoesNotBlock()
		{
			// The true command exits at once, which gives the ID of an ended process; written to
			// the dialog's .open record in the F915 temp folder, that ID must not stop the dialog
			// from opening.
			var ended = System.Diagnostics.Process.Start("true");
			ended.WaitForExit();
			File.WriteAllText(new zClasSc().GetArcFolder_Temp("F915") + "設定.open", ended.Id.ToString());
			f = Ui.Open();
			Assert.Equal(1, Settings(d => Ui.Click(d, "buttonTojiru_Click")));
		}

		// 範囲外・空の入力は欄を離れると直し、Enter は飲み込む。時/分/秒のラベルは端で回る
		[Fact]
		public void InputIsCorrectedOnLeaving()
		{
			f = Ui.Open();
			Settings(d =>
			{
				// An empty count becomes the lowest count, 1; transparency is held to 20..100, so
				// 5 gives 20 and 250 gives 100; 75 minutes gives 59, and x seconds gives 00.
				Set(d, "textKaisu", "");
				Assert.Equal("1", Ui.Text(d, "textKaisu"));
				Set(d, "textTouka", "5");
				Assert.Equal("20", Ui.Text(d, "textTouka"));
				Set(d, "textTouka", "250");
				Assert.Equal("100", Ui.Text(d, "textTouka"));
				Set(d, "textMM3", "75");
				Set(d, "textSS3", "x");
				Assert.Equal("59", Ui.Text(d, "textMM3"));
				Assert.Equal("00", Ui.Text(d, "textSS3"));
				// Enter in the count and transparency boxes must be marked Handled so that it goes
				// no further.
				foreach (string box in new[] { "textKaisu", "textTouka" })
				{
					var key = new KeyPressEventArgs('\r');
					Ui.Call(d, box + "_KeyPress", null, key);
					Assert.True(key.Handled);
				}

				// The fourth timer's labels, starting from 00: a right click on seconds wraps to
				// 59, a right click on hours to 99, a middle click on minutes steps to 10, and a
				// left click on hours, now 99, wraps to 00.
				Ui.Mouse(d, "labelSS4_MouseUp", MouseButtons.Right);
				Ui.Mouse(d, "labelHH4_MouseUp", MouseButtons.Right);
				Ui.Mouse(d, "labelMM4_MouseUp", MouseButtons.Middle);
				Assert.Equal("59", Ui.Text(d, "textSS4"));
				Assert.Equal("99", Ui.Text(d, "textHH4"));
				Assert.Equal("10", Ui.Text(d, "textMM4"));
				Ui.Mouse(d, "labelHH4_MouseUp");
				Assert.Equal("00", Ui.Text(d, "textHH4"));
				Ui.Click(d, "buttonTojiru_Click");
			});
		}

		// 保存値が範囲外なら、回数は 10、透過率は 20～100、時間は 0、色は 1 に戻して表示する
		[Fact]
		public void StoredValuesOutOfRangeFallBack()
		{
			// Stored values out of range are replaced rather than clamped as typed input is: count
			// 150 shows 10, colours 9 and 0 show 1, opacity 5 shows 20, and time 00:75:99 shows 00
			// minutes rather than the 59 a typed 75 gives.
			f = Ui.Open("FormColor=9\nMojiColor=0\nAlarmKaisu=150\nOpacity=5\nMemTimer5=00:75:99\n");
			Settings(d =>
			{
				Assert.True(Ui.Get<RadioButton>(d, "radioFcolor1").Checked);
				Assert.True(Ui.Get<RadioButton>(d, "radioMcolor1").Checked);
				Assert.Equal("10", Ui.Text(d, "textKaisu"));
				Assert.Equal("20", Ui.Text(d, "textTouka"));
				Assert.Equal("00", Ui.Text(d, "textMM5"));
				Assert.Equal("00", Ui.Text(d, "textSS5"));
				Ui.Click(d, "buttonTojiru_Click");
			});
		}

		// ジョブ8: exe の横に .lnk があればボタンが出てデスクトップへコピーし、なければ隠れる
		[Fact]
		public void ShortcutIsCopiedToTheDesktop()
		{
			// afi is the test folder plus F915/MainInfo.Afi, so two GetDirectoryName calls give
			// the test folder; XDG_DESKTOP_DIR sends the desktop lookup to a Desktop folder under
			// it.
			string desktop = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(afi)), "Desktop");
			Directory.CreateDirectory(desktop);
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
			// The shortcut is looked for beside the exe; with none there, the copy button is
			// hidden.
			string lnk = new zClasSc().GetApliExeFolderPath() + "F915.lnk";
			f = Ui.Open();
			Settings(d =>
			{
				Assert.False(Ui.Get<Button>(d, "buttonCopyLnk").Visible);
				Ui.Click(d, "buttonTojiru_Click");
			});
			// Writes F915.lnk, holding the text shortcut, into the build folder for the second
			// opening, and deletes it in finally so that later tests find none again.
			File.WriteAllText(lnk, "shortcut");
			try
			{
				Settings(d =>
				{
					Assert.True(Ui.Get<Button>(d, "buttonCopyLnk").Visible);
					Ui.Click(d, "buttonCopyLnk_Click");
					Ui.Click(d, "buttonTojiru_Click");
				});
			}
			finally
			{
				File.Delete(lnk);
			}
			Assert.Equal("shortcut", File.ReadAllText(Path.Combine(desktop, "F915.lnk")));
		}

		// ジョブ9: EXE はパスをクリップボードへ、リンクはホームページを、4111 は設定フォルダを開き、他の順は開かない
		[Fact]
		public void LinksAndHiddenFolder()
		{
			// A shell script named xdg-open, put first on PATH, appends its first argument to the
			// log, so the targets are recorded rather than opened; PATH is restored in finally.
			string bin = Path.Combine(Path.GetDirectoryName(afi), "bin");
			string log = Path.Combine(bin, "opened");
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			f = Ui.Open();
			try
			{
				Settings(d =>
				{
					// The exe label puts the full path of an existing .exe on the clipboard.
					Ui.Click(d, "labelExeFolder_Click");
					Assert.EndsWith(".exe", Clipboard.GetText());
					Assert.True(File.Exists(Clipboard.GetText()));

					// The link button opens the home page; the four left clicks must open nothing,
					// while the following middle click and three left clicks end the click history
					// with the sequence that opens the settings folder.
					Ui.Click(d, "buttonLinc_Click");
					foreach (var b in new[] { MouseButtons.Left, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left })
						Ui.Mouse(d, "labelVersion_MouseDown", b);
					foreach (var b in new[] { MouseButtons.Middle, MouseButtons.Left, MouseButtons.Left, MouseButtons.Left })
						Ui.Mouse(d, "labelVersion_MouseDown", b);
					// Waits a second so that the scripts the clicks started can write to the log
					// before it is read.
					Ui.Pump(1000);
					Ui.Click(d, "buttonTojiru_Click");
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
			// The log must hold exactly two entries, in this order: the home page from the link
			// button, then the settings folder with a trailing separator.
			Assert.Equal(new[] { "http://www.vendor-site.example", Path.GetDirectoryName(afi) + "/" }, File.ReadAllLines(log));
		}
	}
}
