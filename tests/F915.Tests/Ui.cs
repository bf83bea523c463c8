// テスト用の補助: 新しい設定フォルダでフォームを開き、フォーム自身のイベントハンドラを呼ぶ。
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace F915.Tests
{
	static class Ui
	{
		/// <summary>
		/// Instance members of any visibility, so the forms' private handlers and designer fields
		/// can be reached by name.
		/// </summary>
		const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		/// <summary>
		/// Settings file path from the last NewSettings; Open writes there, so NewSettings must
		/// come first in each test.
		/// </summary>
		static string afi;

		// 新しい設定フォルダ（XDG_CONFIG_HOME）を用意し、前のテストの開いたフォーム記録を消す
		public static string NewSettings()
		{
			// A new GUID folder per call keeps each test's settings apart; XDG_CONFIG_HOME is
			// process-wide, which is why the assembly runs tests one at a time.
			string dir = Path.Combine(Path.GetTempPath(), "F915Test", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
			var sc = new Com1.zClasSc();
			// Form-open records hold the ID of this test process, which stays alive, so a record
			// left by an earlier test would keep a dialog from opening.
			sc.FormOpenZumiCheck_Fdel("F915");
			sc.FormOpenZumiCheck_Fdel("915");
			return afi = Path.Combine(dir, "F915", "MainInfo.Afi");
		}

		// settings を MainInfo.Afi に書いてから、Main と同じく Timer01 を作って表示する（Load が走る）
		public static Timer01 Open(string settings = null)
		{
			if (settings != null)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(afi));
				File.WriteAllText(afi, settings);
			}
			var f = new Timer01();
			f.Show();
			// Processes pending messages so that the form's Load and first paint are done before
			// the test reads it.
			Application.DoEvents();
			return f;
		}

		public static object Call(object o, string name, params object[] a)
		{
			// An unknown name makes GetMethod return null and so throws a NullReferenceException;
			// an exception inside the handler comes back wrapped in a TargetInvocationException.
			return o.GetType().GetMethod(name, All).Invoke(o, a);
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, All).GetValue(o);
		}

		public static string Text(object o, string name)
		{
			return Get<Control>(o, name).Text;
		}

		public static void Click(object o, string handler)
		{
			// Handlers are called directly with a null sender; no event is raised.
			Call(o, handler, null, EventArgs.Empty);
		}

		public static void Mouse(object o, string handler, MouseButtons b = MouseButtons.Left)
		{
			Call(o, handler, null, new MouseEventArgs(b, 1, 0, 0, 0));
		}

		// 実際の時間が経つあいだメッセージを処理する（タイマーが動く）
		public static void Pump(int ms)
		{
			var end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		// act が開くフォーム T（モーダルでも）ごとに一度 inside を呼び、開いた数を返す
		public static int WhenOpen<T>(Action act, Action<T> inside) where T : Form
		{
			var seen = new System.Collections.Generic.List<T>();
			// A WinForms timer also ticks inside the message loop of a ShowDialog started by act,
			// so inside runs while a modal form is up; inside has to close that form, or act never
			// returns and WhenOpen never ends.
			var t = new System.Windows.Forms.Timer { Interval = 50 };
			t.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					// Only visible forms not seen before count, and at most one per tick, since
					// the return below ends the pass.
					if (f is T && !seen.Contains((T)f) && f.Visible)
					{
						seen.Add((T)f);
						inside((T)f);
						return;
					}
				}
			};
			t.Start();
			act();
			t.Stop();
			return seen.Count;
		}

		// act が出すメッセージボックスに answer で答え、その文面を返す。出なければ null
		public static string Answer(Action act, DialogResult answer)
		{
			// The app's message boxes are forms with a msgbox_text field; other forms still pass
			// through WhenOpen but are left alone, and setting DialogResult on a modal form closes
			// it.
			string text = null;
			WhenOpen<Form>(act, f =>
			{
				var field = f.GetType().GetField("msgbox_text", All);
				if (field != null)
				{
					text = (string)field.GetValue(f);
					f.DialogResult = answer;
				}
			});
			return text;
		}
	}
}
