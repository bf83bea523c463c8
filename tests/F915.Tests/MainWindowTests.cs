/*
 * Drives the main Timer01 window: each test opens it on fresh settings through Ui, calls its
 * private handlers by name and reads back its private controls and timers. Open keeps the form in
 * f so that Dispose closes it after every test, even a failed one. Timing runs on real time, so
 * Pump and WaitFor keep messages flowing while the form's timers tick. Display joins the time
 * label and the hundredths label into HH:MM:SS.CC text, which the stopwatch tests compare as
 * ordinal strings because fixed-width, zero-padded text sorts in time order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace F915.Tests
{
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// Form of the current test, set by Open; it stays null if a test fails before opening,
		/// hence the null check in Dispose.
		/// </summary>
		Timer01 f;

		Timer01 Open(string settings = null)
		{
			Ui.NewSettings();
			return f = Ui.Open(settings);
		}

		public void Dispose()
		{
			f?.Close();
		}

		string Display() => Ui.Text(f, "labelTime") + "." + Ui.Text(f, "labelSS100");
		/// <summary>
		/// Tests tell running from stopped by a timer's Enabled flag: timer2 must stay off when a
		/// countdown is refused, and timer3 being on marks the alarm ringing.
		/// </summary>
		bool Enabled(string timer) => Ui.Get<Timer>(f, timer).Enabled;
		ListBox Laps => Ui.Get<ListBox>(f, "listBox1");

		/// <summary>
		/// Pumps messages in 20 ms steps until done is true or ms have passed, and returns either
		/// way, so only the assertion after it reports a timeout.
		/// </summary>
		void WaitFor(Func<bool> done, int ms)
		{
			var end = DateTime.Now.AddMilliseconds(ms);
			while (!done() && DateTime.Now < end)
				Ui.Pump(20);
		}

		// ジョブ2: 時/分/秒と入力欄で時間を決め、Start・Stop・再開、0でアラームが鳴り、時間表示のクリックで止まる
		[Fact]
		public void CountdownRunsPausesResumesAndRingsUntilClicked()
		{
			Open();
			// Two left clicks on the seconds label and the minutes box set to 0 through its Leave
			// handler give a two-second countdown, as the start display 00:00:02 confirms.
			Ui.Mouse(f, "labelSS_MouseUp");
			Ui.Mouse(f, "labelSS_MouseUp");
			Ui.Get<TextBox>(f, "textMM").Text = "0";
			Ui.Click(f, "textMM_Leave");
			Ui.Mouse(f, "buttonStart_T_MouseDown");
			Assert.Equal("00:00:02", Ui.Text(f, "labelTime"));
			Assert.Equal("Stop", Ui.Text(f, "buttonStart_T"));
			// Allows up to 1.5 s for the first second to pass; the window title then shows the
			// remaining time followed by -F915.
			WaitFor(() => Ui.Text(f, "labelTime") == "00:00:01", 1500);
			Assert.Equal(" 00:00:01 -F915", f.Text);

			// A second MouseDown pauses: the button reads Start again, and 300 ms later the
			// remaining second has not changed.
			Ui.Mouse(f, "buttonStart_T_MouseDown");
			Assert.Equal("Start", Ui.Text(f, "buttonStart_T"));
			Ui.Pump(300);
			Assert.Equal("00:00:01", Ui.Text(f, "labelTime"));

			Ui.Mouse(f, "buttonStart_T_MouseDown");
			// With one second left, 2.5 s is enough for the count to reach 0 and turn the alarm
			// timer on.
			WaitFor(() => Enabled("timer3"), 2500);
			// labelCopyColor holds the two colours compared here: while the alarm rings, the time
			// text takes its BackColor, and once the alarm stops, its ForeColor again.
			var copy = Ui.Get<Label>(f, "labelCopyColor");
			var time = Ui.Get<Label>(f, "labelTime");
			Assert.Equal("00:00:00", time.Text);
			Assert.Equal(copy.BackColor, time.ForeColor);
			Assert.True(File.Exists(Ui.Get<string>(f, "gApliExeFolder") + "Wav02.wav"));

			// Ticks are called by hand so that the test controls how often the alarm rings; with
			// fresh settings the alarm is still on after two ticks, and it goes off only once the
			// time label is clicked and one more tick runs.
			Ui.Click(f, "timer3_Tick");
			Ui.Click(f, "timer3_Tick");
			Assert.True(Enabled("timer3"));
			Ui.Mouse(f, "labelTime_MouseDown");
			Ui.Click(f, "timer3_Tick");
			Assert.False(Enabled("timer3"));
			Assert.Equal(copy.ForeColor, time.ForeColor);
		}

		// アラームは AlarmKaisu 回鳴って止まり、0 以下の回数は 1 回として読む
		[Fact]
		public void AlarmRingsTheSetCountAtLeastOnce()
		{
			// AlarmKaisu=0 is written before the form loads; the tooltip on the mode label must
			// show it as 1, and a single tick after the alarm starts must switch the alarm off.
			Open("AlarmKaisu=0\n");
			Assert.Equal("アラーム 1 回　　サウンド=On", Ui.Get<ToolTip>(f, "toolTip1").GetToolTip(Ui.Get<Label>(f, "labelSyurui")));
			Ui.Mouse(f, "labelSS_MouseUp");
			Ui.Mouse(f, "buttonStart_T_MouseDown");
			WaitFor(() => Enabled("timer3"), 2500);
			Ui.Click(f, "timer3_Tick");
			Assert.False(Enabled("timer3"));
		}

		// ジョブ3: クイックタイマーをクリックすると読み込んですぐ始まり、00:00:00 は何もしない
		[Fact]
		public void QuickTimerLoadsAndStarts()
		{
			Open();
			// On fresh settings the fourth quick timer holds 00:00:00, so clicking it must leave
			// the button at Start; the first holds 00:03:00, which loads 03 into the minutes box
			// and starts at once.
			Ui.Mouse(f, "labelTimer4_MouseUp");
			Assert.Equal("Start", Ui.Text(f, "buttonStart_T"));
			Ui.Mouse(f, "labelTimer1_MouseUp");
			Assert.Equal("03", Ui.Text(f, "textMM"));
			Assert.Equal("Stop", Ui.Text(f, "buttonStart_T"));
			// After about a second the display must have gone from 00:03:00 to 00:02:59.
			WaitFor(() => Ui.Text(f, "labelTime") == "00:02:59", 1500);
			Assert.Equal("00:02:59", Ui.Text(f, "labelTime"));
		}

		// 00:00:00 では始まらない。入力した分・秒は 00～59、ラベルのクリックは端で反対側へ回る
		[Fact]
		public void TimeRulesOfTheAlarmTimer()
		{
			Open();
			// With every field at 00 the start is refused: the button stays Start and timer2 never
			// runs.
			Ui.Mouse(f, "buttonStart_T_MouseDown");
			Assert.Equal("Start", Ui.Text(f, "buttonStart_T"));
			Assert.False(Enabled("timer2"));

			// Typed values are corrected when the box is left: 75 minutes is clamped to 59, and -5
			// seconds to 00.
			Ui.Get<TextBox>(f, "textMM").Text = "75";
			Ui.Click(f, "textMM_Leave");
			Ui.Get<TextBox>(f, "textSS").Text = "-5";
			Ui.Click(f, "textSS_Leave");
			Assert.Equal("59", Ui.Text(f, "textMM"));
			Assert.Equal("00", Ui.Text(f, "textSS"));

			// Label clicks wrap at the ends, starting from SS 00, MM 59 and HH 00: a right click
			// on seconds goes from 00 to 59, a left click on minutes from 59 to 00, a right click
			// on hours from 00 to 99, and a middle click on seconds, now 59, wraps to 00.
			Ui.Mouse(f, "labelSS_MouseUp", MouseButtons.Right);
			Ui.Mouse(f, "labelMM_MouseUp");
			Ui.Mouse(f, "labelHH_MouseUp", MouseButtons.Right);
			Assert.Equal("59", Ui.Text(f, "textSS"));
			Assert.Equal("00", Ui.Text(f, "textMM"));
			Assert.Equal("99", Ui.Text(f, "textHH"));
			Ui.Mouse(f, "labelSS_MouseUp", MouseButtons.Middle);
			Assert.Equal("00", Ui.Text(f, "textSS"));
		}

		// ジョブ4: ストップウォッチ。Stop で止まり、Start で続きから、Reset で 0
		[Fact]
		public void StopwatchPausesResumesAndResets()
		{
			Open();
			// One click on the mode label switches from Alarm Timer to Stopwatch.
			Ui.Click(f, "labelSyurui_Click");
			Assert.Equal("Stopwatch", Ui.Text(f, "labelSyurui"));
			Ui.Mouse(f, "buttonStart_MouseDown");
			Ui.Pump(300);
			Ui.Mouse(f, "buttonStart_MouseDown");
			Assert.Equal("Start", Ui.Text(f, "buttonStart"));
			string stopped = Display();
			// Only 0.20 is required after 300 ms of pumping, which leaves room for timer delay.
			Assert.True(string.CompareOrdinal(stopped, "00:00:00.20") >= 0, stopped);
			Ui.Pump(300);
			Assert.Equal(stopped, Display());

			// If Start restarted from zero, 100 ms would show about 0.10, below the stopped value
			// of at least 0.20, so a larger value proves the stopwatch continued.
			Ui.Mouse(f, "buttonStart_MouseDown");
			Ui.Pump(100);
			Assert.True(string.CompareOrdinal(Display(), stopped) > 0);
			Ui.Click(f, "buttonReset_Click");
			Assert.Equal("00:00:00.00", Display());
			Assert.Equal("Start", Ui.Text(f, "buttonStart"));
		}

		// ジョブ5: ラップを記録し、コピー、右クリックで平均、クリア（はい）で空にする
		[Fact]
		public void LapsAreRecordedCopiedAveragedAndCleared()
		{
			Open();
			Ui.Click(f, "labelSyurui_Click");
			Ui.Mouse(f, "buttonStart_MouseDown");
			Ui.Pump(150);
			// One lap is taken with the mouse and one with the Space key on the lap button; each
			// item is a two-digit number, a space and the elapsed time.
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Ui.Pump(150);
			Ui.Call(f, "buttonLapTime_KeyDown", null, new KeyEventArgs(Keys.Space));
			var items = Laps.Items.Cast<string>().ToArray();
			Assert.Equal(2, items.Length);
			Assert.Matches(@"^01 00:00:00\.\d\d$", items[0]);
			Assert.Matches(@"^02 00:00:00\.\d\d$", items[1]);

			Ui.Click(f, "buttonLapCopy_Click");
			// Copy puts every lap on the clipboard with CRLF after each one, the last included.
			Assert.Equal(items[0] + "\r\n" + items[1] + "\r\n", Clipboard.GetText());

			// The expected average is the laps' milliseconds summed, halved and cut to hundredths:
			// laps of 0.15 and 0.31 give 460 / 2 = 230 ms, shown as 23 after the full-width point.
			int ms = items.Sum(x => (int)TimeSpan.Parse(x.Substring(3)).TotalMilliseconds) / 2;
			// A right click on the list shows the average in a message box; Ui.Answer answers it
			// with OK and returns its text.
			string msg = Ui.Answer(() => Ui.Mouse(f, "listBox1_MouseUp", MouseButtons.Right), DialogResult.OK);
			Assert.Equal("2 回の平均タイムは、00:00:00．" + (ms / 10).ToString("00") + " 秒です。", msg);

			// Answering No keeps both laps; answering Yes empties the list.
			Assert.Equal("ラップタイム リストを削除してもよろしいですか？",
				Ui.Answer(() => Ui.Click(f, "buttonLapClr_Click"), DialogResult.No));
			Assert.Equal(2, Laps.Items.Count);
			Ui.Answer(() => Ui.Click(f, "buttonLapClr_Click"), DialogResult.Yes);
			Assert.Empty(Laps.Items);
		}

		// ラップの平均は時・分をまたいでも正しい
		[Fact]
		public void LapAverageAcrossMinutesAndHours()
		{
			Open();
			// Items are added directly to reach large values: 7199.5 s and 7200.7 s average to
			// 7200.1 s, so minutes and hours carry over to 02:00:00.10.
			Laps.Items.Add("01 01:59:59.50");
			Laps.Items.Add("02 02:00:00.70");
			string msg = Ui.Answer(() => Ui.Mouse(f, "listBox1_MouseUp", MouseButtons.Right), DialogResult.OK);
			Assert.Equal("2 回の平均タイムは、02:00:00．10 秒です。", msg);
		}

		// 計り始める前はラップなし、99 件を超えない。空のリストのコピーと平均は何もしない
		[Fact]
		public void LapRulesAndEmptyList()
		{
			Open();
			Ui.Click(f, "labelSyurui_Click");
			// Before the stopwatch has started, a lap press records nothing.
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Assert.Empty(Laps.Items);

			// A known clipboard text, kept after exit because copy is true, shows that copying an
			// empty list leaves the clipboard alone; a null from Answer means no message box came
			// up for the average.
			Clipboard.SetDataObject("before", true);
			Ui.Click(f, "buttonLapCopy_Click");
			Assert.Equal("before", Clipboard.GetText());
			Assert.Null(Ui.Answer(() => Ui.Mouse(f, "listBox1_MouseUp", MouseButtons.Right), DialogResult.OK));

			// With 99 laps already listed, a lap taken while the stopwatch runs must not add a
			// hundredth.
			for (int i = 1; i <= 99; i++)
				Laps.Items.Add(i.ToString("00") + " 00:00:00.00");
			Ui.Mouse(f, "buttonStart_MouseDown");
			Ui.Pump(100);
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Assert.Equal(99, Laps.Items.Count);
		}

		// ジョブ6: 止まったストップウォッチから反射神経チェック。表示は最初隠れ、一回に一つだけ記録
		[Fact]
		public void ReflexesCheckHidesThenRecordsOneLap()
		{
			Open();
			Ui.Click(f, "labelSyurui_Click");
			// Two mode clicks go from Alarm Timer to Stopwatch, then to Reflexes Check.
			Ui.Click(f, "labelSyurui_Click");
			Assert.Equal("Reflexes Check", Ui.Text(f, "labelSyurui"));
			Ui.Mouse(f, "buttonStart_MouseDown");
			Ui.Pump(200);
			var time = Ui.Get<Label>(f, "labelTime");
			// Right after Start the time is hidden, and a lap press at that point records nothing.
			Assert.False(time.Visible);
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Assert.Empty(Laps.Items);

			// Waits up to 8 s for the time to appear; of two lap presses 100 ms apart, only one is
			// kept.
			WaitFor(() => time.Visible, 8000);
			Ui.Pump(100);
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Ui.Pump(100);
			Ui.Mouse(f, "buttonLapTime_MouseDown");
			Assert.Single(Laps.Items);
		}
	}
}
