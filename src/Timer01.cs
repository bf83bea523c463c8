/*
 * One window that works as a countdown alarm timer, a stopwatch and a reflex test, switching among
 * the three when the mode label is clicked. Settings are read through sc from MainInfo.Afi at load
 * and again after the settings dialog, and the window position is written back on close. timer1
 * measures stopwatch time and timer2 measures the countdown, both from Environment.TickCount
 * differences. When the countdown reaches zero, timer3 blinks the display and rings each second,
 * and timer4 fades the window while it is inactive. Both modes share labelTime and labelSS100, so
 * each tick handler writes to them only while its own mode is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Text;

namespace F915
{
	// UTF-8注意
	public class Timer01 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stopwatch clock; timer1_Tick computes elapsed milliseconds and, outside alarm mode,
		/// draws them.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.Label labelSS100;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelTojiru;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelSyurui;
		private System.Windows.Forms.Panel panelTimer;
		private System.Windows.Forms.Panel panelStop;
		private System.Windows.Forms.Button buttonLapClr;
		private System.Windows.Forms.TextBox textSS;
		private System.Windows.Forms.TextBox textMM;
		private System.Windows.Forms.TextBox textHH;
		private System.Windows.Forms.Label labelTimer5;
		private System.Windows.Forms.Label labelTimer4;
		private System.Windows.Forms.Label labelTimer3;
		private System.Windows.Forms.Label labelTimer2;
		private System.Windows.Forms.Button buttonReset_T;
		private System.Windows.Forms.Button buttonStart_T;
		private System.Windows.Forms.Label labelTimer1;
		private System.Windows.Forms.Label labelHH;
		private System.Windows.Forms.Label labelMM;
		private System.Windows.Forms.Label labelSS;
		/// <summary>
		/// Countdown clock, started at a 100 ms interval by sub_StartStop; its handler also detects
		/// the end of the countdown.
		/// </summary>
		private System.Windows.Forms.Timer timer2;
		/// <summary>
		/// Ringing clock: ticks once a second after the countdown ends, alternating inverted
		/// colours and sound until stopped.
		/// </summary>
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Label labelTimer6;
		private System.Windows.Forms.Label labelMini2;
		private System.Windows.Forms.Label labelMini1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label labelSetumei;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.Label labelSize;
		private Label label_IconImage4;
		private Label label_IconImage1;
		private Label label_IconImage5;
		private Panel panelTime;
		private System.Windows.Forms.Label labelCopyColor;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button buttonLapTime;
		private System.Windows.Forms.Button buttonLapCopy;
		/// <summary>
		/// Fade clock: steps Opacity down after the window loses activation.
		/// </summary>
		private Timer timer4;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Cursor position inside labelTitle at the left-button press; the drag handler offsets the
		/// form by the movement from it.
		/// </summary>
		private Point mousePoint;
		private Com1.zClasSc sc=new Com1.zClasSc();													// Com1Handler.dllのCreateInstance

		/// <summary>
		/// Must be set in Load before sub_StartFormPosition, sub_AfiRead or the close handler pass
		/// it as the folder of MainInfo.Afi.
		/// </summary>
		private string gArcInfoFolder="";		// アプリケーション情報用隠しフォルダ。次に決定する。

		private string gApliCodeName="";		//（固定）アプリケーションコード名。exeファイル名からexeを取ったもの。
		private string gApliExeFolder="";		//（可変）アプリケーションでのexeファイルがあるフォルダ。

		private string gApliTitle="アラームタイマー F915";// Form Title. Form.Textはプロパティから先に読み込まれるので無駄。
		/// <summary>
		/// Last HH:MM:SS string written to labelTime; tick handlers rewrite the label only when the
		/// new string differs, and clearing it forces the next tick to repaint.
		/// </summary>
		private string glabelTimebak="";	// この画面の干渉をチェックするためのラベル退避用変数。

		private string gSetteiTip="";		// 設定ボタンのレクチャー文字。
											// アラーム 10 回　サウンド=On
											// Afiから取得し、こちらで生成する。

		private int gSoundFL=0;				// 音ON=1 0=音Off
		/// <summary>
		/// Set from the AutoSize entry; when 1, starting a countdown shrinks the window and the end
		/// of the countdown enlarges it again.
		/// </summary>
		private int gAutoSizeFL=1;			// アラーム時　AutoSize On=1 0=AutoSize Off

		/// <summary>
		/// Set to 1 by clicks on the time display, by timer start and reset, and by memo labels;
		/// set to 0 when the alarm fires; timer3 stops ringing on its first tick with 1.
		/// </summary>
		private int gAlarmStopFL=0;			//
		/// <summary>
		/// Kept at 1 or more by sub_AfiRead; timer3 ends after this many unlit phases.
		/// </summary>
		private int gAlarmKaisu=0;			// アラームタイマーモード　完了したときのリング回数
		private int gAlarm5FunFL=0;			// アラームタイマーモード　5分前を知らせるフラグ。
		/// <summary>
		/// When 1, fractions show three digits and sub_timerAddCnt adds its offset; when 0, two
		/// digits.
		/// </summary>
		private int gTime1000FL=0;			// 1000分の1計る場合1。

		/// <summary>
		/// Cleared with Reset and refilled by sub_FormCut on every size change, then turned into
		/// the form Region, so it never holds more than one outline.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath path=new System.Drawing.Drawing2D.GraphicsPath();					// Form Paste
		private System.Drawing.Rectangle pathRect=new System.Drawing.Rectangle();											// Form

		private int gsStartStopFL=0;	// Stopwatchモード
										// スタート退避フラグ。
										// システムを一時停止するフラグには使用しない。
										// タイマを使用している場合は、EnabledにてOn/Offを使用すること。

		private int gsTimerStart=0;		// スタートボタンを押したときのTickCount
		/// <summary>
		/// Milliseconds added to now-minus-start: the total before the last stop, the negative
		/// lead-in of a reflex round, or time carried across a TickCount wrap.
		/// </summary>
		private int gsTimerStartAdd=0;	// 1000分の1計る場合、直前に経過した加算時間
		/// <summary>
		/// Elapsed stopwatch milliseconds from the latest timer1 tick; lap recording and mode
		/// switching read this value instead of measuring again.
		/// </summary>
		private int gsKeisanTime2=0;	// 秒以下2桁まで計測するとき
		/// <summary>
		/// 1 after a lap is taken in the current reflex round; blocks further laps and freezes the
		/// display until a new round begins.
		/// </summary>
		private int gsReflexLapFL=0;	// StopWatch Reflex Lap開始
		/// <summary>
		/// Turned to 1 once the second fraction digit is seen non-zero; nothing here turns it back
		/// to 0, and sub_timerAddCnt does nothing while it is 0.
		/// </summary>
		private int gsZeroIgaiFL=0;		// X") 1")形式の時に、秒以下2桁が非表示になるフラグ。
		/// <summary>
		/// Small offset added to stopwatch time by timer1_Tick, refreshed by sub_timerAddCnt;
		/// gsCountbak keeps the last value so two calls in a row differ.
		/// </summary>
		private int gsCount=0;
		private int gsCountbak=0;		// 前回の加算
		private int gtStartStopFL=0;	// Alarmモードのstart退避フラグ

		/// <summary>
		/// Seconds counted by timer3 since ringing began; its parity picks the lit or unlit phase.
		/// </summary>
		private int gtTimer3Cnt=0;		//
		/// <summary>
		/// Unlit phases completed; ringing stops when it reaches gAlarmKaisu.
		/// </summary>
		private int gtTimer3RingCnt=0;	//

		private int gtTimerStart=0;		// Env.TickCount
		/// <summary>
		/// Nonzero only after the TickCount wrap guard in timer2_Tick; cleared on stop and reset.
		/// </summary>
		private int gtTimerStartAdd=0;	// 1000分の1計る場合、直前に経過した加算時間
		private int gtKeisanTime2=0;	//  秒以下2桁まで計測するとき
		/// <summary>
		/// Remaining countdown milliseconds (target minus elapsed); redisplayed when switching back
		/// to alarm mode.
		/// </summary>
		private int gtKeisanTime3=0;	// Alarm用
		/// <summary>
		/// Countdown length in ms taken from labelTime at start, e.g. "00:03:00" gives 180000.
		/// </summary>
		private int gtTimerSiteiMbyo=0;	// Alarm用

		/// <summary>
		/// 1 once the five-minute warning has sounded in this countdown, so it sounds once;
		/// sub_TimerReset clears it.
		/// </summary>
		private int gtAlarm5Funmae=0;					//

		/// <summary>
		/// Target opacity percent for the fade, clamped by sub_AfiRead to 20..100.
		/// </summary>
		private int gOpacitySet=50;		// infoより取得し、退避する。200909
		/// <summary>
		/// Fade step counter; starts negative so the first ticks only wait.
		/// </summary>
		private int gOpacityCnt=0;

		public Timer01()
		{
			InitializeComponent();
		}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Timer01));
			this.labelTime = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.panelTime = new System.Windows.Forms.Panel();
			this.labelSS100 = new System.Windows.Forms.Label();
			this.panelTimer = new System.Windows.Forms.Panel();
			this.labelTimer6 = new System.Windows.Forms.Label();
			this.labelTimer5 = new System.Windows.Forms.Label();
			this.labelTimer4 = new System.Windows.Forms.Label();
			this.labelTimer3 = new System.Windows.Forms.Label();
			this.labelTimer2 = new System.Windows.Forms.Label();
			this.buttonReset_T = new System.Windows.Forms.Button();
			this.buttonStart_T = new System.Windows.Forms.Button();
			this.textSS = new System.Windows.Forms.TextBox();
			this.textMM = new System.Windows.Forms.TextBox();
			this.textHH = new System.Windows.Forms.TextBox();
			this.labelTimer1 = new System.Windows.Forms.Label();
			this.labelHH = new System.Windows.Forms.Label();
			this.labelMM = new System.Windows.Forms.Label();
			this.labelSS = new System.Windows.Forms.Label();
			this.panelStop = new System.Windows.Forms.Panel();
			this.buttonLapCopy = new System.Windows.Forms.Button();
			this.buttonLapTime = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.buttonLapClr = new System.Windows.Forms.Button();
			this.labelSyurui = new System.Windows.Forms.Label();
			this.labelSize = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelTojiru = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelSetumei = new System.Windows.Forms.Label();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.labelMini2 = new System.Windows.Forms.Label();
			this.labelMini1 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.label_IconImage4 = new System.Windows.Forms.Label();
			this.label_IconImage1 = new System.Windows.Forms.Label();
			this.label_IconImage5 = new System.Windows.Forms.Label();
			this.labelCopyColor = new System.Windows.Forms.Label();
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.panelTime.SuspendLayout();
			this.panelTimer.SuspendLayout();
			this.panelStop.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTime
			// 
			this.labelTime.BackColor = System.Drawing.Color.Transparent;
			this.labelTime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTime.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTime.ForeColor = System.Drawing.Color.Lime;
			this.labelTime.Location = new System.Drawing.Point(6, 1);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(119, 27);
			this.labelTime.TabIndex = 1;
			this.labelTime.Text = "00:00:00";
			this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTime_MouseDown);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// buttonStart
			// 
			this.buttonStart.BackColor = System.Drawing.Color.DarkGray;
			this.buttonStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonStart.Location = new System.Drawing.Point(4, 81);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(84, 19);
			this.buttonStart.TabIndex = 2;
			this.buttonStart.TabStop = false;
			this.buttonStart.Text = "Start";
			this.buttonStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonStart_MouseDown);
			// 
			// buttonReset
			// 
			this.buttonReset.BackColor = System.Drawing.Color.LightPink;
			this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonReset.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonReset.Location = new System.Drawing.Point(91, 81);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(67, 19);
			this.buttonReset.TabIndex = 4;
			this.buttonReset.TabStop = false;
			this.buttonReset.Text = "Reset";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// panelTime
			// 
			this.panelTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.panelTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTime.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelSS100,
            this.labelTime});
			this.panelTime.ForeColor = System.Drawing.Color.Yellow;
			this.panelTime.Location = new System.Drawing.Point(19, 27);
			this.panelTime.Name = "panelTime";
			this.panelTime.Size = new System.Drawing.Size(162, 29);
			this.panelTime.TabIndex = 5;
			// 
			// labelSS100
			// 
			this.labelSS100.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSS100.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSS100.ForeColor = System.Drawing.Color.Lime;
			this.labelSS100.Location = new System.Drawing.Point(114, 4);
			this.labelSS100.Name = "labelSS100";
			this.labelSS100.Size = new System.Drawing.Size(49, 22);
			this.labelSS100.TabIndex = 6;
			this.labelSS100.Text = "00";
			this.labelSS100.Visible = false;
			this.labelSS100.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelSS100_MouseDown);
			// 
			// panelTimer
			// 
			this.panelTimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.panelTimer.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelTimer6,
            this.labelTimer5,
            this.labelTimer4,
            this.labelTimer3,
            this.labelTimer2,
            this.buttonReset_T,
            this.buttonStart_T,
            this.textSS,
            this.textMM,
            this.textHH,
            this.labelTimer1,
            this.labelHH,
            this.labelMM,
            this.labelSS});
			this.panelTimer.Location = new System.Drawing.Point(19, 75);
			this.panelTimer.Name = "panelTimer";
			this.panelTimer.Size = new System.Drawing.Size(162, 104);
			this.panelTimer.TabIndex = 9;
			// 
			// labelTimer6
			// 
			this.labelTimer6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer6.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer6.ForeColor = System.Drawing.Color.Black;
			this.labelTimer6.Location = new System.Drawing.Point(82, 38);
			this.labelTimer6.Name = "labelTimer6";
			this.labelTimer6.Size = new System.Drawing.Size(76, 16);
			this.labelTimer6.TabIndex = 22;
			this.labelTimer6.Text = "00:00:00";
			this.labelTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer6_MouseUp);
			// 
			// labelTimer5
			// 
			this.labelTimer5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer5.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer5.ForeColor = System.Drawing.Color.Black;
			this.labelTimer5.Location = new System.Drawing.Point(82, 21);
			this.labelTimer5.Name = "labelTimer5";
			this.labelTimer5.Size = new System.Drawing.Size(76, 16);
			this.labelTimer5.TabIndex = 21;
			this.labelTimer5.Text = "00:00:00";
			this.labelTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer5_MouseUp);
			// 
			// labelTimer4
			// 
			this.labelTimer4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer4.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer4.ForeColor = System.Drawing.Color.Black;
			this.labelTimer4.Location = new System.Drawing.Point(82, 4);
			this.labelTimer4.Name = "labelTimer4";
			this.labelTimer4.Size = new System.Drawing.Size(76, 16);
			this.labelTimer4.TabIndex = 20;
			this.labelTimer4.Text = "00:00:00";
			this.labelTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer4_MouseUp);
			// 
			// labelTimer3
			// 
			this.labelTimer3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer3.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer3.ForeColor = System.Drawing.Color.Black;
			this.labelTimer3.Location = new System.Drawing.Point(4, 38);
			this.labelTimer3.Name = "labelTimer3";
			this.labelTimer3.Size = new System.Drawing.Size(76, 16);
			this.labelTimer3.TabIndex = 19;
			this.labelTimer3.Text = "00:00:00";
			this.labelTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer3_MouseUp);
			// 
			// labelTimer2
			// 
			this.labelTimer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer2.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer2.ForeColor = System.Drawing.Color.Black;
			this.labelTimer2.Location = new System.Drawing.Point(4, 21);
			this.labelTimer2.Name = "labelTimer2";
			this.labelTimer2.Size = new System.Drawing.Size(76, 16);
			this.labelTimer2.TabIndex = 18;
			this.labelTimer2.Text = "00:00:00";
			this.labelTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer2_MouseUp);
			// 
			// buttonReset_T
			// 
			this.buttonReset_T.BackColor = System.Drawing.Color.LightPink;
			this.buttonReset_T.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonReset_T.Location = new System.Drawing.Point(91, 81);
			this.buttonReset_T.Name = "buttonReset_T";
			this.buttonReset_T.Size = new System.Drawing.Size(67, 19);
			this.buttonReset_T.TabIndex = 17;
			this.buttonReset_T.TabStop = false;
			this.buttonReset_T.Text = "Reset";
			this.buttonReset_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReset_T_MouseDown);
			// 
			// buttonStart_T
			// 
			this.buttonStart_T.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonStart_T.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonStart_T.Location = new System.Drawing.Point(4, 81);
			this.buttonStart_T.Name = "buttonStart_T";
			this.buttonStart_T.Size = new System.Drawing.Size(84, 19);
			this.buttonStart_T.TabIndex = 16;
			this.buttonStart_T.TabStop = false;
			this.buttonStart_T.Text = "Start";
			this.buttonStart_T.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonStart_T_MouseDown);
			// 
			// textSS
			// 
			this.textSS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.textSS.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textSS.ForeColor = System.Drawing.Color.Navy;
			this.textSS.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textSS.Location = new System.Drawing.Point(110, 56);
			this.textSS.MaxLength = 2;
			this.textSS.Name = "textSS";
			this.textSS.Size = new System.Drawing.Size(33, 22);
			this.textSS.TabIndex = 12;
			this.textSS.TabStop = false;
			this.textSS.Text = "00";
			this.textSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textSS.Leave += new System.EventHandler(this.textSS_Leave);
			// 
			// textMM
			// 
			this.textMM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.textMM.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textMM.ForeColor = System.Drawing.Color.Navy;
			this.textMM.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textMM.Location = new System.Drawing.Point(57, 56);
			this.textMM.MaxLength = 2;
			this.textMM.Name = "textMM";
			this.textMM.Size = new System.Drawing.Size(33, 22);
			this.textMM.TabIndex = 11;
			this.textMM.TabStop = false;
			this.textMM.Text = "00";
			this.textMM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textMM.Leave += new System.EventHandler(this.textMM_Leave);
			// 
			// textHH
			// 
			this.textHH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.textHH.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textHH.ForeColor = System.Drawing.Color.Navy;
			this.textHH.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textHH.Location = new System.Drawing.Point(4, 56);
			this.textHH.MaxLength = 2;
			this.textHH.Name = "textHH";
			this.textHH.Size = new System.Drawing.Size(33, 22);
			this.textHH.TabIndex = 10;
			this.textHH.TabStop = false;
			this.textHH.Text = "00";
			this.textHH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textHH.Leave += new System.EventHandler(this.textHH_Leave);
			// 
			// labelTimer1
			// 
			this.labelTimer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.labelTimer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelTimer1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTimer1.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTimer1.ForeColor = System.Drawing.Color.Black;
			this.labelTimer1.Location = new System.Drawing.Point(4, 4);
			this.labelTimer1.Name = "labelTimer1";
			this.labelTimer1.Size = new System.Drawing.Size(76, 16);
			this.labelTimer1.TabIndex = 7;
			this.labelTimer1.Text = "00:00:00";
			this.labelTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTimer1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTimer1_MouseUp);
			// 
			// labelHH
			// 
			this.labelHH.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelHH.ForeColor = System.Drawing.Color.Blue;
			this.labelHH.Location = new System.Drawing.Point(33, 57);
			this.labelHH.Name = "labelHH";
			this.labelHH.Size = new System.Drawing.Size(27, 22);
			this.labelHH.TabIndex = 13;
			this.labelHH.Text = "時";
			this.labelHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelHH.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelHH_MouseUp);
			// 
			// labelMM
			// 
			this.labelMM.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMM.ForeColor = System.Drawing.Color.Blue;
			this.labelMM.Location = new System.Drawing.Point(86, 57);
			this.labelMM.Name = "labelMM";
			this.labelMM.Size = new System.Drawing.Size(27, 22);
			this.labelMM.TabIndex = 14;
			this.labelMM.Text = "分";
			this.labelMM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelMM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelMM_MouseUp);
			// 
			// labelSS
			// 
			this.labelSS.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSS.ForeColor = System.Drawing.Color.Blue;
			this.labelSS.Location = new System.Drawing.Point(139, 57);
			this.labelSS.Name = "labelSS";
			this.labelSS.Size = new System.Drawing.Size(21, 22);
			this.labelSS.TabIndex = 15;
			this.labelSS.Text = "秒";
			this.labelSS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelSS_MouseUp);
			// 
			// panelStop
			// 
			this.panelStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.panelStop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonLapCopy,
            this.buttonLapTime,
            this.listBox1,
            this.buttonLapClr,
            this.buttonStart,
            this.buttonReset});
			this.panelStop.Location = new System.Drawing.Point(232, 77);
			this.panelStop.Name = "panelStop";
			this.panelStop.Size = new System.Drawing.Size(162, 104);
			this.panelStop.TabIndex = 10;
			// 
			// buttonLapCopy
			// 
			this.buttonLapCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonLapCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonLapCopy.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonLapCopy.ForeColor = System.Drawing.Color.Black;
			this.buttonLapCopy.Location = new System.Drawing.Point(125, 40);
			this.buttonLapCopy.Name = "buttonLapCopy";
			this.buttonLapCopy.Size = new System.Drawing.Size(33, 19);
			this.buttonLapCopy.TabIndex = 13;
			this.buttonLapCopy.TabStop = false;
			this.buttonLapCopy.Text = "C";
			this.buttonLapCopy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip1.SetToolTip(this.buttonLapCopy, "LapTimeリストのコピー");
			this.buttonLapCopy.Click += new System.EventHandler(this.buttonLapCopy_Click);
			// 
			// buttonLapTime
			// 
			this.buttonLapTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.buttonLapTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonLapTime.ForeColor = System.Drawing.Color.White;
			this.buttonLapTime.Location = new System.Drawing.Point(125, 4);
			this.buttonLapTime.Name = "buttonLapTime";
			this.buttonLapTime.Size = new System.Drawing.Size(33, 35);
			this.buttonLapTime.TabIndex = 12;
			this.buttonLapTime.TabStop = false;
			this.buttonLapTime.Text = "Lap";
			this.buttonLapTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonLapTime_KeyDown);
			this.buttonLapTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLapTime_MouseDown);
			// 
			// listBox1
			// 
			this.listBox1.BackColor = System.Drawing.Color.White;
			this.listBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listBox1.ForeColor = System.Drawing.Color.Black;
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(3, 3);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(121, 76);
			this.listBox1.TabIndex = 11;
			this.listBox1.TabStop = false;
			this.listBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseUp);
			// 
			// buttonLapClr
			// 
			this.buttonLapClr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.buttonLapClr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonLapClr.ForeColor = System.Drawing.Color.Red;
			this.buttonLapClr.Location = new System.Drawing.Point(125, 60);
			this.buttonLapClr.Name = "buttonLapClr";
			this.buttonLapClr.Size = new System.Drawing.Size(33, 19);
			this.buttonLapClr.TabIndex = 10;
			this.buttonLapClr.TabStop = false;
			this.buttonLapClr.Text = "R";
			this.buttonLapClr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip1.SetToolTip(this.buttonLapClr, "LapTimeリストのリセット");
			this.buttonLapClr.Click += new System.EventHandler(this.buttonLapClr_Click);
			// 
			// labelSyurui
			// 
			this.labelSyurui.BackColor = System.Drawing.Color.Green;
			this.labelSyurui.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSyurui.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSyurui.ForeColor = System.Drawing.Color.Blue;
			this.labelSyurui.Location = new System.Drawing.Point(39, 58);
			this.labelSyurui.Name = "labelSyurui";
			this.labelSyurui.Size = new System.Drawing.Size(122, 16);
			this.labelSyurui.TabIndex = 11;
			this.labelSyurui.Text = "Alarm Timer";
			this.labelSyurui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSyurui.Click += new System.EventHandler(this.labelSyurui_Click);
			// 
			// labelSize
			// 
			this.labelSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.labelSize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSize.Font = new System.Drawing.Font("ＭＳ ゴシック", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelSize.Location = new System.Drawing.Point(19, 58);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(17, 15);
			this.labelSize.TabIndex = 12;
			this.labelSize.Text = "▲";
			this.labelSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.labelSize, "拡大/縮小");
			this.labelSize.Click += new System.EventHandler(this.labelSize_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.labelTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.labelTitle.Location = new System.Drawing.Point(-2, -1);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(195, 26);
			this.labelTitle.TabIndex = 27;
			this.labelTitle.Text = "アラームタイマー F915";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseMove);
			this.labelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTitle_MouseDown);
			// 
			// labelTojiru
			// 
			this.labelTojiru.BackColor = System.Drawing.Color.Transparent;
			this.labelTojiru.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTojiru.Image = ((System.Drawing.Image)(resources.GetObject("labelTojiru.Image")));
			this.labelTojiru.Location = new System.Drawing.Point(166, 10);
			this.labelTojiru.Name = "labelTojiru";
			this.labelTojiru.Size = new System.Drawing.Size(16, 16);
			this.labelTojiru.TabIndex = 32;
			this.toolTip1.SetToolTip(this.labelTojiru, "閉じる");
			this.labelTojiru.Click += new System.EventHandler(this.labelTojiru_Click);
			// 
			// labelCopyright
			// 
			this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyright.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelCopyright.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelCopyright.Location = new System.Drawing.Point(7, 184);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(185, 14);
			this.labelCopyright.TabIndex = 35;
			this.labelCopyright.Text = "(C)IxreTia.";
			this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelSetumei
			// 
			this.labelSetumei.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.labelSetumei.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSetumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSetumei.Location = new System.Drawing.Point(164, 58);
			this.labelSetumei.Name = "labelSetumei";
			this.labelSetumei.Size = new System.Drawing.Size(17, 15);
			this.labelSetumei.TabIndex = 36;
			this.labelSetumei.Text = "?";
			this.labelSetumei.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.toolTip1.SetToolTip(this.labelSetumei, "設定/説明");
			this.labelSetumei.Click += new System.EventHandler(this.labelSetumei_Click);
			// 
			// timer2
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer3
			// 
			this.timer3.Interval = 1000;
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// labelMini2
			// 
			this.labelMini2.BackColor = System.Drawing.Color.Transparent;
			this.labelMini2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMini2.Image = ((System.Drawing.Image)(resources.GetObject("labelMini2.Image")));
			this.labelMini2.Location = new System.Drawing.Point(23, 181);
			this.labelMini2.Name = "labelMini2";
			this.labelMini2.Size = new System.Drawing.Size(16, 16);
			this.labelMini2.TabIndex = 37;
			this.toolTip1.SetToolTip(this.labelMini2, "最小化");
			this.labelMini2.Click += new System.EventHandler(this.labelMini2_Click);
			// 
			// labelMini1
			// 
			this.labelMini1.BackColor = System.Drawing.Color.Transparent;
			this.labelMini1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMini1.Image = ((System.Drawing.Image)(resources.GetObject("labelMini1.Image")));
			this.labelMini1.Location = new System.Drawing.Point(162, 181);
			this.labelMini1.Name = "labelMini1";
			this.labelMini1.Size = new System.Drawing.Size(16, 16);
			this.labelMini1.TabIndex = 38;
			this.toolTip1.SetToolTip(this.labelMini1, "最小化");
			this.labelMini1.Click += new System.EventHandler(this.labelMini1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Silver;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(238, 32);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(17, 39);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 39;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Silver;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(258, 32);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(17, 39);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 40;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Silver;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(278, 32);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(17, 39);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 41;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Silver;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(298, 32);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(17, 39);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 42;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.Silver;
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.Location = new System.Drawing.Point(318, 32);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(17, 39);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 43;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.Silver;
			this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
			this.pictureBox6.Location = new System.Drawing.Point(338, 32);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(17, 39);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 44;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.BackColor = System.Drawing.Color.Silver;
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(358, 32);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(17, 39);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.TabIndex = 45;
			this.pictureBox7.TabStop = false;
			// 
			// label_IconImage4
			// 
			this.label_IconImage4.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage4.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage4.Image")));
			this.label_IconImage4.Location = new System.Drawing.Point(266, 13);
			this.label_IconImage4.Name = "label_IconImage4";
			this.label_IconImage4.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage4.TabIndex = 59;
			// 
			// label_IconImage1
			// 
			this.label_IconImage1.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage1.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage1.Image")));
			this.label_IconImage1.Location = new System.Drawing.Point(239, 13);
			this.label_IconImage1.Name = "label_IconImage1";
			this.label_IconImage1.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage1.TabIndex = 58;
			// 
			// label_IconImage5
			// 
			this.label_IconImage5.BackColor = System.Drawing.Color.Transparent;
			this.label_IconImage5.Image = ((System.Drawing.Image)(resources.GetObject("label_IconImage5.Image")));
			this.label_IconImage5.Location = new System.Drawing.Point(294, 13);
			this.label_IconImage5.Name = "label_IconImage5";
			this.label_IconImage5.Size = new System.Drawing.Size(16, 16);
			this.label_IconImage5.TabIndex = 57;
			// 
			// labelCopyColor
			// 
			this.labelCopyColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.labelCopyColor.ForeColor = System.Drawing.Color.Lime;
			this.labelCopyColor.Location = new System.Drawing.Point(316, 13);
			this.labelCopyColor.Name = "labelCopyColor";
			this.labelCopyColor.Size = new System.Drawing.Size(62, 15);
			this.labelCopyColor.TabIndex = 60;
			this.labelCopyColor.Text = "CopyColor";
			this.labelCopyColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timer4
			// 
			this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
			// 
			// Timer01
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackColor = System.Drawing.Color.DarkGreen;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(420, 204);
			this.Controls.Add(this.labelCopyColor);
			this.Controls.Add(this.label_IconImage4);
			this.Controls.Add(this.label_IconImage1);
			this.Controls.Add(this.label_IconImage5);
			this.Controls.Add(this.pictureBox7);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.labelMini1);
			this.Controls.Add(this.labelMini2);
			this.Controls.Add(this.labelSetumei);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelTojiru);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.labelSyurui);
			this.Controls.Add(this.panelStop);
			this.Controls.Add(this.panelTimer);
			this.Controls.Add(this.panelTime);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Timer01";
			this.Text = "アラームタイマー F915";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Timer01_Load);
			this.Closed += new System.EventHandler(this.Timer01_Closed);
			this.Activated += new System.EventHandler(this.Timer01_Activated);
			this.Deactivate += new System.EventHandler(this.Timer01_Deactivate);
			this.panelTime.ResumeLayout(false);
			this.panelTimer.ResumeLayout(false);
			this.panelStop.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Run blocks until this form closes; Load then does the setup.
			Application.Run(new Timer01());
		}

		//------------------------------------------
		// Form関係
		//------------------------------------------
		private void Timer01_Load(object sender, System.EventArgs e)
		{
			//------------------------------------------------------------
			gApliCodeName="F915";																			// アプリケーションコード名をセット
			// Uses gApliCodeName, so the code name has to be assigned first.
			gArcInfoFolder=sc.GetArcFolder_Info(gApliCodeName);												// アプリケーション情報用隠しフォルダ        
			gApliExeFolder=sc.GetApliExeFolderPath();														// アプリケーションあるフォルダ       
            //------------------------------------------------------------

			sub_StartFormPosition(215,240,-10,-36);			// スタート位置
			// Builds the full-size rounded Region and shows both panels.
			sub_SizeHenkou(0);

			this.Text=labelTitle.Text;						// form.Textは先に読み込まれるので、最初の一回は、こちらを代入しておく.

			// Reads settings before sub_SyuruiHenkou, which needs gTime1000FL and gSetteiTip.
			sub_AfiRead();
			// "---" matches no mode name, so the switch in sub_SyuruiHenkou takes its default
			// branch.
			labelSyurui.Text="---";							// デフォルトは 1"Alarm Timer"
			sub_SyuruiHenkou();
		}

		private void Timer01_Closed(object sender, System.EventArgs e) 
		{
			// Saves the position so sub_StartFormPosition can restore it next time.
			sc.aAfiSet(gArcInfoFolder,"MainInfo.Afi",10);						// Afiバッファセット
			sc.aAfiWriteN("FormLeft",this.Left);								// 座標保存
			sc.aAfiWriteN("FormTop",this.Top);									// 座標保存

			// The cleanup call runs only when GetProcessSu returns 1 for this code name.
			if(sc.GetProcessSu(gApliCodeName,0)==1) {
				sc.FormOpenZumiCheck_Fdel(gApliCodeName);						// 最後のフォーム
			}
		}

		/// 不透明にする--------------

		// Activeのときは、不透明にする
		private void Timer01_Activated(object sender, System.EventArgs e)
		{
			// Stops any fade in progress and restores full opacity.
			sub_OpacityOff();					// 不透明にする
		}

		// Deactiveのときは、徐々に透明にする。
		private void Timer01_Deactivate(object sender, System.EventArgs e)
		{
			// Starts the delayed step fade down to gOpacitySet.
			sub_OpacityOn();
		}

		// Form移動
		private void labelTitle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if((e.Button & MouseButtons.Left)==MouseButtons.Left) {
				mousePoint=new Point(e.X,e.Y);
			}
		}

		// Form移動
		private void labelTitle_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if((e.Button & MouseButtons.Left)==MouseButtons.Left) {
				// The label moves with the form, so e.X stays relative to it: pressed at X=50 and
				// moved to X=60, the form shifts 10 px right.
				int intLeft=this.Left-mousePoint.X+e.X;
				int intTop=this.Top-mousePoint.Y+e.Y;
				Location=new Point(intLeft,intTop);
			}
		}

		/// 初期位置設定
		private void sub_StartFormPosition(int FormWidth,int FormHeight,int LeftMinus,int TopMinus)		
		{
			// mainバッファ
			sc.aAfiSet(gArcInfoFolder,"MainInfo.Afi",15);								// Afiバッファセット
			// Screen size and the saved FormLeft/FormTop go to the two check methods, whose
			// results become Top and Left before the size is set.
			int xWidth=sc.GetDisplaySize(1);											// Primary画面のウィンドウ幅
			int xHeight=sc.GetDisplaySize(2);											// Primary画面の高さ

			int xFormLeft=sc.aAfiReadN("FormLeft","100",5);									// 設定ファイルから読込む
			int xFormTop=sc.aAfiReadN("FormTop","100",5);
			Top=sc.aForm_TopCheck(xHeight,FormHeight-10,xFormTop,TopMinus);					// フォームの場所が画面外はみ出さないかをチェックする
			Left=sc.aForm_LeftCheck(xWidth,FormWidth-11,xFormLeft,LeftMinus);

			Height=FormHeight;
			Width=FormWidth;
		}

		// Form形状を作る
		private void sub_FormCut(int Left,int Top,int Width,int Height,int Hankei)	
		{
			// Region coordinates count from the window's outer corner, so the caption height is
			// added to place the shape below the title bar.
			Top+=sc.GetFormCaptionHeight();													// フォームのキャプション高さを足してTopをセット

			// The outline is a union: quarter-circle pies at the four corners (angles 180, 270,
			// 90, 0), plus a top strip, a middle block and a bottom strip; e.g. Width 189, Height
			// 197 and Hankei 15 give 30×30 corner pies and a middle block 167 high.
			path.AddPie(Left,Top,Hankei*2,Hankei*2,180,90);
			path.AddPie(Left+Width-Hankei*2,Top,Hankei*2,Hankei*2,270,90);
			pathRect=new Rectangle(Left+Hankei,Top,Width-Hankei*2,Hankei);
			path.AddRectangle(pathRect);
			pathRect=new Rectangle(Left,Top+Hankei,Width+1,Height-Hankei*2);
			path.AddRectangle(pathRect);
			path.AddPie(Left,Top+Height-Hankei*2,Hankei*2,Hankei*2,90,90);
			path.AddPie(Left+Width-Hankei*2,Top+Height-Hankei*2,Hankei*2,Hankei*2,0,90);
			pathRect=new Rectangle(Left+Hankei,Top+Height-Hankei,Width-Hankei*2,Hankei+1);
			path.AddRectangle(pathRect);
		}

		// 閉じるラベル
		private void labelTojiru_Click(object sender, System.EventArgs e)
		{
			// Closing fires Timer01_Closed, which saves the position.
			Close();
		}

		// 時間表示クリック
		private void labelTime_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any press here sets the flag that stops a ringing alarm at timer3's next tick.
			gAlarmStopFL=1;	//200905

			// StartWatchモードのときは、シンプルなスタート/ストップの方式を使う
			if(labelSyurui.Text=="Stopwatch" | labelSyurui.Text=="Reflexes Check") {
				if(e.Button.ToString()=="Right") {
					sub_StopW_StartStop();
				}
				if(e.Button.ToString()=="Middle") {
					sub_StopW_Reset();
					sub_Sound(1);
				}
			}
		}

		// 秒以下表示クリック
		private void labelSS100_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) 
		{
			gAlarmStopFL=1;

			// StartWatchモードのときは、シンプルなスタート/ストップの方式を使う
			if(labelSyurui.Text=="Stopwatch" | labelSyurui.Text=="Reflexes Check") {
				if(e.Button.ToString()=="Right") {
					sub_StopW_StartStop();
				}
				if(e.Button.ToString()=="Middle") {
					sub_StopW_Reset();
					sub_Sound(1);
				}
			}
		}
		
		// 見出しラベル
		private void labelSyurui_Click(object sender, System.EventArgs e)
		{
			sub_SyuruiHenkou();
		}

		// 種類の変更===============================================================
		private void sub_SyuruiHenkou()	
		{
			// gsTimerStartAddがマイナスだったら、StopWatchタイマをresetすると言う動作。

			if(gsTimerStartAdd<0) {
				// A negative add value is a reflex lead-in; resetting keeps the stopwatch from
				// continuing from below zero in the next mode.
				sub_StopW_Reset();
			}

			gsReflexLapFL=0;
			panelTimer.Focus();
			
			this.Text=gApliTitle;
			// Cleared so the next tick repaints labelTime in the new mode.
			glabelTimebak="";
			labelTime.Text="00:00:00";
			if(gTime1000FL==1) {
				labelSS100.Text="000";
			} else {
				labelSS100.Text="00";
			}
			labelTime.Visible=true;
			labelSS100.Visible=true;

			string xTime="";
			string xByou100="";

			// Cycle: Alarm Timer to Stopwatch to Reflexes Check to Alarm Timer; Reflexes Check is
			// skipped while the stopwatch runs or holds time, and the default branch also covers
			// "---".
			switch (labelSyurui.Text) {
				case "Alarm Timer":
					labelSyurui.Text="Stopwatch";
					break;
				case "Stopwatch":
					if(timer1.Enabled | gsKeisanTime2>0) {			// タイマー動きか、経過時間表示がある場合。
						labelSyurui.Text="Alarm Timer";
					} else {
						labelSyurui.Text="Reflexes Check";
					}
					break;
				default :
					labelSyurui.Text="Alarm Timer";
					break;
			}
			// Alarmタイマの場合
			if(labelSyurui.Text=="Alarm Timer") {
				toolTip1.SetToolTip(labelSyurui,gSetteiTip);
					
				// The inactive panel is moved to Left 210, past the right edge of the Region
				// outline, so it stays on the form but cannot be seen.
				panelTimer.Top=75;
				panelStop.Left=210;
				panelTimer.Left=19;
				labelTime.Left=19;
				labelSS100.Left=127;
				// Shows the remaining countdown time, so a running or stopped countdown reappears
				// on return.
				sub_TimeKeisan(gtKeisanTime3,ref xTime,ref xByou100);
				labelTime.Text=xTime;
				labelSS100.Visible=false;
			} else {
				toolTip1.SetToolTip(labelSyurui,"");
				panelStop.Top=75;
				panelStop.Left=19;
				panelTimer.Left=210;
				labelTime.Left=6;
				labelSS100.Left=114;
				// Shows the stopwatch's last computed elapsed time.
				sub_TimeKeisan(gsKeisanTime2,ref xTime,ref xByou100);		// シンプルなTickCntの場合現在時間が表示される
				labelTime.Text=xTime;
				labelSS100.Text=xByou100;
				labelSS100.Visible=true;
			}
		}

		// 最小化ラベルをクリック
		private void labelMini1_Click(object sender, System.EventArgs e)
		{
			WindowState=FormWindowState.Minimized;
		}

		// 最小化ラベルをクリック
		private void labelMini2_Click(object sender, System.EventArgs e)
		{
			WindowState=FormWindowState.Minimized;
		}

		// 説明ラベルをクリック
		private void labelSetumei_Click(object sender, System.EventArgs e)
		{
			string xFormName="設定";

			// 二重起動のチェック
			if(sc.FormOpenZumiCheck_Open(gApliCodeName,xFormName,10)==false) {
				// Stops here when FormOpenZumiCheck_Open returns false.
				return;
			}
			// sub_AfiRead after the dialog reapplies the TopMost setting, so this change lasts
			// only while the dialog is open.
			if(TopMost==true) {						// 設定フォームを開くときは、このフォームをハンドラから外し、後ろに隠れるようにする
				TopMost=false;
			}

			// ShowDialog blocks until the dialog closes; settings are re-read only afterwards.
			Set01 f1=new Set01();
			f1.ShowDialog();		// モーダルダイアログ
			f1.Dispose();

			sub_AfiRead();
		}

		// Afi読み込み
		private void sub_AfiRead()		
		{
			string wRetc="";

			// ---------------
			// mainバッファ
			int nRetc=0;							// 戻り値 
			sc.aAfiSet(gArcInfoFolder,"MainInfo.Afi",10);							// Afiバッファセット

			// The picture boxes sit at x 238 and beyond, outside the Region, and serve only as
			// image stores; FormColor 2..7 picks one, and any other value picks pictureBox1.
			nRetc=sc.aAfiReadN("FormColor","w1",2);										// 色　Afiがない場合クリアされる。
			switch(nRetc) {
					case 2:
						BackgroundImage=pictureBox2.Image;
						break;
					case 3:
						BackgroundImage=pictureBox3.Image;
						break;
					case 4:
						BackgroundImage=pictureBox4.Image;
						break;
					case 5:
						BackgroundImage=pictureBox5.Image;
						break;
					case 6:
						BackgroundImage=pictureBox6.Image;
						break;
					case 7:
						BackgroundImage=pictureBox7.Image;
						break; 
					default :
						BackgroundImage=pictureBox1.Image;
						break;
			}
			// Only values 4 and 5 have their own minimize icon; every other value uses the icon
			// for 1.
			switch(nRetc) {
					case 4:
						labelMini1.Image=label_IconImage4.Image;
						break;
					case 5:
						labelMini1.Image=label_IconImage5.Image;
						break;
					default :
						labelMini1.Image=label_IconImage1.Image;
						break;
			}
			labelMini2.Image=labelMini1.Image;

			// ボタン背景色
			if(nRetc==7) {
				buttonStart_T.BackColor=Color.FromArgb(210,210,210);			// シルバーにはStart/Resetボタン色はピンク色系統にしておく。
			} else {
				buttonStart_T.BackColor=Color.FromArgb(255,210,255);			// シルバーにはStart/Resetボタン色はピンク色系統にしておく。
			}
			buttonStart.BackColor=buttonStart_T.BackColor;

			// -----
			nRetc=sc.aAfiReadN("MojiColor","w4",2);						// 文字色のみ揃えてしまう
			
			labelSyurui.ForeColor=Color.White;
			switch (nRetc) {
					case 2:			//　黄スコアボード風時計感覚
						labelCopyColor.ForeColor=Color.Yellow;
						labelCopyColor.BackColor=Color.FromArgb(80,80,0);
						break;
					case 3:		// 水色スコアボードス感覚
						labelCopyColor.ForeColor=Color.Cyan;
						labelCopyColor.BackColor=Color.FromArgb(0,80,80);
						break;
					case 4:
						labelCopyColor.ForeColor=Color.White;
						labelCopyColor.BackColor=Color.FromArgb(80,80,80);
						labelSyurui.ForeColor=Color.Aquamarine;
						break;
					case 5:
						labelCopyColor.ForeColor=Color.Black;	
						labelCopyColor.BackColor=Color.FromArgb(200,200,200);
						labelSyurui.ForeColor=Color.Blue;
						break;
					default :	// 緑スコアボードス感覚
						labelCopyColor.ForeColor=Color.Lime;				
						labelCopyColor.BackColor=Color.FromArgb(0,80,0);
						break;
			}

			// 取得案内された色を反映させる
			labelTime.ForeColor=labelCopyColor.ForeColor;						// 通常表示経過時間
			panelTime.BackColor=labelCopyColor.BackColor;
			labelSS100.ForeColor=labelCopyColor.ForeColor;

			listBox1.ForeColor=labelCopyColor.ForeColor;
			listBox1.BackColor=labelCopyColor.BackColor;

			labelSyurui.BackColor=labelCopyColor.BackColor;

			labelTimer1.ForeColor=labelCopyColor.ForeColor;	
			labelTimer2.ForeColor=labelCopyColor.ForeColor;
			labelTimer3.ForeColor=labelCopyColor.ForeColor;
			labelTimer4.ForeColor=labelCopyColor.ForeColor;
			labelTimer5.ForeColor=labelCopyColor.ForeColor;
			labelTimer6.ForeColor=labelCopyColor.ForeColor;

			labelTimer1.BackColor=labelCopyColor.BackColor;	
			labelTimer2.BackColor=labelCopyColor.BackColor;
			labelTimer3.BackColor=labelCopyColor.BackColor;
			labelTimer4.BackColor=labelCopyColor.BackColor;
			labelTimer5.BackColor=labelCopyColor.BackColor;
			labelTimer6.BackColor=labelCopyColor.BackColor;

			// Only the exact string "On" enables a flag; any other value disables it.
			wRetc=sc.aAfiReadM("AutoSize","wOff",0);
			if(wRetc=="On") {
				gAutoSizeFL=1;
			} else {
				gAutoSizeFL=0;
			}

			wRetc=sc.aAfiReadM("Alarm5Fun","wOn",0);
			if(wRetc=="On") {
				gAlarm5FunFL=1;
			} else {
				gAlarm5FunFL=0;
			}

			wRetc=sc.aAfiReadM("Time1000","wOff",0);
			if(wRetc=="On") {
				gTime1000FL=1;
			} else {
				gTime1000FL=0;
			}
			wRetc=sc.aAfiReadM("TopMost","wOn",0);
			if(wRetc=="On") {
				TopMost=true;
			} else {
				TopMost=false;
			}

			wRetc=sc.aAfiReadM("Sound","wOn",0);
			string xSet="";
			if(wRetc=="On") {
				gSoundFL=1;
				xSet="On";
			} else {
				gSoundFL=0;
				xSet="Off";
			}

			// E.g. 10 becomes 20 and 150 becomes 100.
			nRetc=sc.aAfiReadN("Opacity","w50",0);				// 透過度。デフォルトは 50
			if(nRetc<20) {										// 20より小さかったら20にする。ほとんど透明になってしまうので。
					nRetc=20;
			}
			if(nRetc>100) {										// 念のため100以上は含まないようにする
					nRetc=100;
			}
			gOpacitySet=nRetc;

			// Memo labels clicked later start a countdown directly; a text of 00:00:00 is ignored
			// by Sub_LabelTimerToText.
			labelTimer1.Text=sc.aAfiReadM("MemTimer1","w00:03:00",10);
			labelTimer2.Text=sc.aAfiReadM("MemTimer2","w00:05:00",10);
			labelTimer3.Text=sc.aAfiReadM("MemTimer3","w00:10:00",10);
			labelTimer4.Text=sc.aAfiReadM("MemTimer4","w00:00:00",10);
			labelTimer5.Text=sc.aAfiReadM("MemTimer5","w00:00:00",10);
			labelTimer6.Text=sc.aAfiReadM("MemTimer6","w00:00:00",10);

			gAlarmKaisu=sc.aAfiReadN("AlarmKaisu","w10",2);				// アラーム回数
			if(gAlarmKaisu<1) {					// 1以下にはならない
					gAlarmKaisu=1;
			}
			// Becomes the mode label's tooltip in alarm mode.
			gSetteiTip="アラーム "+gAlarmKaisu.ToString()+" 回　　サウンド="+xSet;		// 初回生成
		}

		// サウンド
		private void sub_Sound(int SoundNo)	
		{
			// Sound 1 and sound 2 play the two wav files from the exe folder; other numbers, or
			// sound off, play nothing.
			if(gSoundFL==1) {
				if(SoundNo==1) {
					sc.SoundWav(gApliExeFolder+"Wav01.wav");
				}
				if(SoundNo==2) {
					sc.SoundWav(gApliExeFolder+"Wav02.wav");
				}
			}
		}

		// サイズラベル
		private void labelSize_Click(object sender, System.EventArgs e)
		{
			// The arrow text records the current size: ▲ means full size, so a click shrinks the
			// window.
			if(labelSize.Text=="▲") {
				sub_SizeHenkou(1);
			} else {
				sub_SizeHenkou(0);
			}
		}

		// サイズ変更
		private void sub_SizeHenkou(int SetFL)	
		{
			// 0 is full size, 1 is compact; both reset the path before refilling it.
			switch (SetFL) {
					// 拡大版
					case 0:
						labelSize.Text="▲";
						panelStop.Visible=true;
						panelTimer.Visible=true;

						labelMini1.Top=183;
						labelMini2.Top=183;
						labelCopyright.Top=184;
						Height=240;

						path.Reset();
						sub_FormCut(10,9,189,197,15);
						this.Region=new Region(path);
						break;
					// 縮小版
					case 1:
						labelSize.Text="▼";
						panelStop.Visible=false;
						panelTimer.Visible=false;

						labelMini1.Top=77;
						labelMini2.Top=77;
						labelCopyright.Top=78;
						Height=140;

						path.Reset();
						// The compact outline is 90 high, so only the title, time display and mode
						// row remain visible.
						sub_FormCut(10,9,189,90,15);
						this.Region=new Region(path);
						break;
			}
		}

		// スタートボタン/ストップ
		private void buttonStart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			sub_StopW_StartStop();
		}

		// ストップウォッチ モードの start/stop
		private void sub_StopW_StartStop()	
		{
			panelTimer.Focus();			// フォーカスが入っていると、buttonStart.Enabled=falseでスペースキーがStartと判定されるので。
			
			// Refreshes gsCount before either the start or the stop.
			sub_timerAddCnt();			// 1000分の1計る場合の加算数を取得する。

			if(gsStartStopFL==0) {		// スタート
				// The displayed time comes from TickCount differences, not from counting ticks, so
				// the tick rate only affects how often the labels update.
				timer1.Interval=1;
				timer1.Enabled=true;
				// Earlier elapsed time stays in gsTimerStartAdd, so a restart continues from where
				// the stopwatch stopped.
				gsTimerStart=System.Environment.TickCount;
				if(labelSyurui.Text=="Reflexes Check") {
					// E.g. a random 5 gives -5000, so the count starts 5 s below zero with the
					// display hidden.
					gsTimerStartAdd=sub_RandamSu3_7()*-1000;
				}

				gsReflexLapFL=0;
				gsStartStopFL=1;				// クリティカルセクションの解消は、buttonStart.Enabled で行っているので
				buttonStart.Text="Stop";
				sub_Sound(1);

				buttonLapTime.Focus();			// Start後はスペースキーでラップを記録できるようにする
			} else if(gsStartStopFL==1) {		// ストップ
				timer1.Enabled=false;
				// E.g. stopping at 12345 ms stores 12345; after a restart the next tick computes
				// about 0 + 12345 + gsCount.
				gsTimerStartAdd=gsKeisanTime2;				// 計算時間を退避。次の再開時に加算する。
				gsStartStopFL=0;
				buttonStart.Text="Start";
				sub_Sound(1);
			}
		}

			
		// Resetボタン
		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			this.Refresh();
			// Clears the start, the add value and the last elapsed value, so the next start begins
			// at zero.
			sub_StopW_Reset();
			sub_Sound(1);
		}

		// Reset
		private void sub_StopW_Reset()	
		{
			// timerStopwatch表示初期化処理
			panelTimer.Focus();
			
			gsTimerStart=0;
			gsTimerStartAdd=0;
			gsKeisanTime2=0;
			if(gTime1000FL==1) {
				labelSS100.Text="000";
			} else {
				labelSS100.Text="00";
			}
			labelTime.Text="00:00:00";
			labelTime.Visible=true;
			labelSS100.Visible=true;

			timer1.Enabled=false;
			gsStartStopFL=0;
			buttonStart.Text="Start";
		}

		// LapTime記録ボタン
		private void buttonLapTime_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			sub_LapKiroku();
		}

		// LapTime Key
		private void buttonLapTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Works only while buttonLapTime has focus, which start and a middle click on the list
			// give it.
			if(e.KeyCode.ToString()=="Space") {
				sub_LapKiroku();
			}
		}

		// Lap記録サブ
		private void sub_LapKiroku()	
		{
			// Uses the last tick's value; zero or negative (not started, or reflex lead-in)
			// records nothing.
			int xzKeisanTime=gsKeisanTime2;							// ストップウォッチ方式の時
			if(xzKeisanTime<=0) {
				return;
			}

			// 反射神経モードのとき、何回もラップ記録できないようにする
			if(labelSyurui.Text=="Reflexes Check") {
				// One lap per reflex round; the flag is cleared on start and when sub_TimeKeisan
				// begins a new round.
				if(gsReflexLapFL==1) {
					return;
				}
				gsReflexLapFL=1;
			}

			sub_timerAddCnt();				// 1000分の1計る場分の000の下2桁分を足す
			// iCnt is the number of the new entry; at 100 it beeps, so the list holds at most 99
			// entries.
			int iCnt=listBox1.Items.Count+1;
			
			// 件数が100を超えないようにする
			if(iCnt>=100) {
				sc.aBeep();
				return;
			}

			string Time1="";
			string Byou100="";
			// In reflex mode this call can also hide the display or begin a new round.
			sub_TimeKeisan(xzKeisanTime,ref Time1,ref Byou100);							// gsKeisanTime2他

			string wMsg=Time1+"."+Byou100;
			// Laps whose text contains "-" are dropped.
			if(sc.aInstr(wMsg,"-")>0) {													// マイナス版
				return;
			}

			// Entries read like "03 00:01:02.34": a two-digit number, a space, then the time.
			string wData=sc.aLeftZeroInt(iCnt,2)+" "+wMsg;

			listBox1.Items.Add(wData);
			listBox1.SelectedIndex=listBox1.Items.Count-1;
			sub_Sound(1);
		}

		// LapTime リストコピー
		private void buttonLapCopy_Click(object sender, System.EventArgs e)
		{
			// getFocus
			panelTimer.Focus();

			// 件数が0の時はbeepを返す
			int iCnt=listBox1.Items.Count;
			if(iCnt<=0) {
				sc.aBeep();
				return;
			}
			sub_Sound(1);

			// 順番にListBox.ItemsからLineを抽出し、コピー
			string xStr="";
			string wAllList="";
			// Selects each item in turn and joins them with CRLF; DoEvents lets the list repaint
			// as the selection moves.
			for(int ii=0;ii<=iCnt-1;ii++) {
				listBox1.SelectedIndex=ii;
				Application.DoEvents();						// CPUを渡す。
				xStr=listBox1.SelectedItem.ToString();
				wAllList=wAllList+xStr+"\r\n";
			}
			listBox1.SelectedIndex=0;

			// クリップボードにストリングを送る。
			Clipboard.SetDataObject(wAllList,true);
		}

		// LapTime Clear
		private void buttonLapClr_Click(object sender, System.EventArgs e)
		{
			// getFocus
			panelTimer.Focus();
			sub_Sound(1);

			if(sc.aMessageYesNo("ラップタイム リストを削除してもよろしいですか？","")==false) {
				return;
			}
			// Runs only when aMessageYesNo returns true.
			listBox1.Items.Clear();
		}

		// LapTimeリスト クリック
		private void listBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			panelTimer.Focus();
			if(e.Button==MouseButtons.Right) {
				// The right button shows the average; the middle button gives buttonLapTime focus
				// so Space records laps.
				sub_LapHeikin();
			}
			if(e.Button==MouseButtons.Middle) {
				buttonLapTime.Focus();
			}
		}

		// LapTimeリスト平均
		private void sub_LapHeikin()	
		{
			// getFocus
			panelTimer.Focus();

			// 件数が0の時はbeepを返す
			int iCnt=listBox1.Items.Count;
			if(iCnt<=0) {
				sc.aBeep();
				return;
			}

			string xStr="";
			string wTime="";
			string wByou100="";
			string wSec="";

			int iz3600=0;		// 時の合計
			int iz60=0;			// 分の合計
			int iz100=0;		// 秒以下の合計
			int iz=0;			// 
			int iMin;
			int iMax;
			iMin=1*1000*1000*1000;
			iMax=0*1000*1000*1000;

			// Each entry is selected and read by character position through aMidM, then its parts
			// are summed for the average and combined into one number for the minimum and maximum.
			for(int ii=0;ii<=iCnt-1;ii++) {
				listBox1.SelectedIndex=ii;
				xStr=listBox1.SelectedItem.ToString();

				wTime=sc.aMidM(xStr,4,2)+":"+sc.aMidM(xStr,7,2)+":"+sc.aMidM(xStr,10,2);	// 00 1xx:xx:xx.xx
				wByou100=sc.aMidM(xStr,10,6);												// 00 1xx:xx:xx.xx
				wByou100=sc.aLeftM(wByou100+"000000",6);									// .xx.xx 小数点なしにして右側をゼロ詰めする。
				wByou100=sc.aMojiDelSitei(wByou100,".");									// 小数点除去

				iz3600+=sc.aCnvToInt32(sc.aMidM(wTime,1,2));
				iz60+=sc.aCnvToInt32(sc.aMidM(wTime,4,2));
				iz100+=sc.aCnvToInt32(wByou100);

				// 最小値
				iz=0;
				iz+=sc.aCnvToInt32(sc.aMidM(wTime,1,2))*10000000;
				iz+=sc.aCnvToInt32(sc.aMidM(wTime,4,2))*100000;
				iz+=sc.aCnvToInt32(wByou100);
				if(iMin>iz) {
						iMin=iz;
				}

				// 最大値
				if(iMax<iz) {
						iMax=iz;
				}
			}

			// Integer division truncates each averaged part toward zero.
			int wTime3600=iz3600*3600/iCnt;
			int wTime60=iz60*60/iCnt;
			int wTime100=iz100/iCnt;
			int wzKeisanTime=wTime3600*1000+wTime60*1000+wTime100;

			string wTime1="";
			string wByou="";

			sub_TimeKeisan(wzKeisanTime,ref wTime1,ref wByou);		// gsKeisanTime2他

			wSec=wTime1+"．"+wByou+"";

			sub_TimeKeisan(iMin,ref wTime1,ref wByou);
			string wMin=wTime1+"．"+wByou+"";
			sub_TimeKeisan(iMax,ref wTime1,ref wByou);
			string wMax=wTime1+"．"+wByou+"";

			xStr=""+ iCnt +" 回の平均タイムは、"+ wSec +" 秒です。";	//　今後の用に退避。
			// Only the count and the average go into the message.
			sc.aMessage(xStr,"");
		}
		// Simpleタイマ定期経過処理
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// wTick=現在時刻  付近が0のとき、Alarmタイマは Env.TickCntより-の値であることを基準とする
		
			int wTick=System.Environment.TickCount;
			// TickCount wraps from its maximum to its most negative value after about 24.8 days;
			// the time since the start (wTick-gsTimerStart, still right across the wrap) is moved
			// into gsTimerStartAdd and the start set to now, so the elapsed time carries on.
			if(wTick<gsTimerStart) {							// Alarmタイマと共用している場合、Env.TickCount-gtStartし、マイナス値を用いているので、回避している。
				gsTimerStartAdd=gsTimerStartAdd+(wTick-gsTimerStart);	// ストップウォッチ方式
				gsTimerStart=wTick;
			}

			// E.g. start 1,000,000, now 1,065,432 and add 10,000 give 75,432 ms, shown as
			// "00:01:15" with "43".
			int wStpTime=wTick-gsTimerStart;					// 現在時刻-スタート時刻
			gsKeisanTime2=wStpTime+gsTimerStartAdd+gsCount;	// 現在時刻-スタート時刻+スタート押し以前までの合計時間+1000分の1の加算数

			// timer1 can keep running in alarm mode; its time is still kept, but the labels are
			// left to timer2.
			if(labelSyurui.Text!="Alarm Timer") {				// 時間アラームは別。

				// 359999999 ms is 99:59:59.999; the stopwatch stops there and plays sound 2.
				if(gsKeisanTime2>=359999999) {
					// 99:59:59を超えない
					gsTimerStart=0;
					gsTimerStartAdd=0;
					gsKeisanTime2=359999999;

					labelSS100.Text="999";
					labelTime.Text="99:59:59";
					gsStartStopFL=0;										// クリティカルセクションの解消は、buttonStart.Enabledで行っているので
					buttonStart.Text="Start";
					sub_Sound(2);
					timer1.Enabled=false;
				} else {
					string Time1="";
					string Byou100="";

					sub_TimeKeisan(gsKeisanTime2,ref Time1,ref Byou100);		// gsKeisanTime2他。reflexモードのとき未使用

					// reflexモードの場合、何回もlap記録できないようにするため、時間表示を中止する
					if(gsReflexLapFL==1) {
						// After a reflex lap the display freezes at the lap time while timing goes
						// on.
						return;
					}
							
					// labelTime is rewritten only when the seconds change; the fraction label
					// updates on every tick.
					if(glabelTimebak!=Time1) {
						glabelTimebak=Time1;
						labelTime.Text=Time1;
					}
					labelSS100.Text=Byou100;		// 3桁
				}
			}
		}

		// 時刻計算
		private void sub_TimeKeisan(int KeisanTime,ref string Time1,ref string Byou100)	// 時間計算とマイナスチェック
		{
			// 時間計算
			int wTime3600=KeisanTime/3600000;
			// E.g. 3,723,456 ms gives 1 h, 2 min, 3 s and 456 ms: "01:02:03" with "456", or "45"
			// when gTime1000FL is 0.
			int wTime60=(KeisanTime-wTime3600*3600000)/60000;
			int wByou=(KeisanTime-wTime3600*3600000-wTime60*60000)/1000;
			int wByou100=(KeisanTime-wTime3600*3600000-wTime60*60000-wByou*1000)/1;

			string wTime=sc.aLeftZeroInt(wTime3600,2);						//
			string wTime60DD=sc.aLeftZeroInt(wTime60,2);					//
			string wByouDD=sc.aLeftZeroInt(wByou,2);						//
			string wByou100DD=sc.aLeftZeroInt(wByou100,3);				//
			if(gTime1000FL==0) {
				wByou100DD=sc.aLeftM(wByou100DD,2);						// 上2桁のみ
			}

			Time1=wTime+":"+wTime60DD+":"+wByouDD;
			Byou100=wByou100DD;

			if(gsZeroIgaiFL==0) {
				// Checks the second fraction digit of the value just formatted.
				if(sc.aMidM(wByou100DD,2,1)!="0") {
					gsZeroIgaiFL=1;											// 0以外が現れるとX")  X")は隠していたのをやめて現す。
				}
			}

			// 反射神経テストの時
			if(labelSyurui.Text=="Reflexes Check") {
				// Only the seconds field is compared, and every caller of this method can hide the
				// display or start a new round.
				int wByouInt=sc.aCnvToInt32(wByouDD);
				if(KeisanTime<0 | 5<=wByouInt) {									// 頭が5以上もあると(最小あ2.99=認知されるべき秒数)
					labelTime.Visible=false;										// 見えなくすると値を見ての反射神経テストにならない
					labelSS100.Visible=false;										// 
					// 何秒かは、clsTime.aTime()の下一桁を使用して、0～5秒の中から計算して決める(完全には乱数にはならないのだが)
					if(5<=wByouInt) {												// 5以上の時ランランダムの秒数を新規に得る
						gsReflexLapFL=0;
						gsTimerStart=System.Environment.TickCount;
						gsTimerStartAdd=sub_RandamSu3_7()*-1000;	// 秒単位のマイナス値から表示を始める
					}
				} else {
					labelTime.Visible=true;
					labelSS100.Visible=true;
				}
			}
		}

		// ランダム用
		private int sub_RandamSu3_7()	
		{
			// The last character of aTime gives a digit; e.g. 2 becomes 7 and then 5. Callers
			// multiply the result by -1000.
			string wTime=sc.aRightM(sc.aTime(),1);
			int xTime=sc.aCnvToInt32(wTime);
			if(xTime<5) {
				xTime=xTime+5;				// 0～4の時は、5～9に変換し、計算単純化
			}
			xTime=xTime-2;					// 5～9を、3～7に変換する
			return xTime;
		}
		
		// 1000分の1計る場合場合、Countを取得して下二桁数値を加算する。
		private void sub_timerAddCnt()	
		{
			// Does nothing unless three-digit fractions are on and a non-zero second digit has
			// been seen.
			if(gTime1000FL==0) {
				return;
			}

			if(gsZeroIgaiFL==0) {
				return;
			}

			string wTime=sc.aTime();					// 時間情報
			string wTimeR=sc.aRightM(wTime,1);			// 末尾の1桁
			int ixTime=sc.aCnvToInt32(wTimeR);			// int型
			// E.g. a last digit of 7 gives 2; if the previous value was also 2, the offset becomes
			// 3.
			if(ixTime>=5) {								// 5以上の数がわれたら5をひく
				ixTime=ixTime-5;
			}
			gsCount=ixTime;
			
			// 間にCountを挿入値と同じかどうか
			if(gsCountbak==gsCount) {
				gsCount=gsCount+1;
			}
			gsCountbak=gsCount;
		}

		// Timerスタート
		private void buttonStart_T_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			panelTimer.Focus();				// フォーカスを画面に与えることを忘れずに。

			// 初期値が00:00:00のとき
			if(gtStartStopFL==0) {
				if(labelTime.Text=="00:00:00") {
					labelTime.Text=textHH.Text+":"+textMM.Text+":"+textSS.Text;
				}
			}
			sub_StartStop();
		}

		// Timerリセット
		private void buttonReset_T_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Refresh();
			sub_Sound(1);
			sub_TimerReset();
		}

		// Timerリセットサブ
		private void sub_TimerReset()		
		{
			panelTimer.Focus();				// フォーカスを画面に与えることを忘れずに。

			gAlarmStopFL=1;

			// labelTime=00:00:00の時、HH,MM,SSもリセットする
			if(labelTime.Text=="00:00:00" & gtStartStopFL==0) {
				textHH.Text="00";
				textMM.Text="00";
				textSS.Text="00";
			}

			gtTimerStart=0;
			gtTimerStartAdd=0;
			gtKeisanTime2=0;
			gtKeisanTime3=0;
			if(gTime1000FL==1) {
				labelSS100.Text="000";
			} else {
				labelSS100.Text="00";
			}
			labelTime.Text="00:00:00";
			gtAlarm5Funmae=0;

			timer2.Enabled=false;
			gtStartStopFL=0;
			buttonStart_T.Text="Start";

			this.Text=gApliTitle;									//gApliTitle
		}

		// Timerスタート
		private void sub_StartStop()		
		{
			gAlarmStopFL=1;
			this.Text=gApliTitle;

			if(gtStartStopFL==0) {
				//----------------
				// 現在時刻!!=00:00:00は危ないので、起動できないようにする
				if(labelTime.Text=="00:00:00") {
					// A zero display cannot start a countdown.
					return;
				}

				if(gAutoSizeFL==1) {						// AutoSize=Onの時
					sub_SizeHenkou(1);						// 縮小版。
				}
				sub_Sound(1);
				labelTime.Refresh();
				// The 500 ms pause blocks the UI, and the start tick is taken after it.
				sc.aSleep(500);

				int wTime3600=sc.aCnvToInt32(sc.aLeftM(labelTime.Text,2));
				int wTime60=sc.aCnvToInt32(sc.aMidM(labelTime.Text,4,2));
				int wByou=sc.aCnvToInt32(sc.aRightM(labelTime.Text,2));
				// E.g. "01:30:15" gives (3600+1800+15)*1000 = 5,415,000 ms; only whole seconds are
				// read, so a resumed countdown drops its fraction.
				gtTimerSiteiMbyo=(wTime3600*3600+wTime60*60+wByou)*1000;
				timer2.Interval=100;						// こちらが動いているうちは、Afiにメモることができない
				timer2.Enabled=true;

				gtTimerStart=System.Environment.TickCount;

				gtStartStopFL=1;
				buttonStart_T.Text="Stop";
			} else if(gtStartStopFL==1) {
				// Only labelTime and gtKeisanTime3 keep the remaining time after a stop.
				timer2.Enabled=false;
				gtTimerStartAdd=0;
				sub_Sound(1);			// Stopの前に、Soundを入れる。

				// Alarmタイマ停止
				timer2.Enabled=false;
				gtStartStopFL=0;
				buttonStart_T.Text="Start";
			}
		}

		// Hour
		private void textHH_Leave(object sender, System.EventArgs e)
		{
			// The hour is only re-padded, with no range clamp.
			int imm=sc.aCnvToInt32(textHH.Text);
			// 先頭ゼロ詰めのみ
			textHH.Text=sc.aLeftZeroInt(imm,2);
		}
		// Minute
		private void textMM_Leave(object sender, System.EventArgs e)
		{
			// Out-of-range minutes are clamped, e.g. 75 becomes 59.
			int imm=sc.aCnvToInt32(textMM.Text);
			if(imm<0) {
				imm=0;
			}
			if(imm>59) {
				imm=59;
			}
			// 先頭ゼロ詰めのみ
			textMM.Text=sc.aLeftZeroInt(imm,2);
		}
		// 秒
		private void textSS_Leave(object sender, System.EventArgs e)
		{
			int iDat=sc.aCnvToInt32(textSS.Text);
			if(iDat<0) {
				iDat=0;
			}
			if(iDat>59) {
				iDat=59;
			}
			// 先頭ゼロ詰めのみ
			textSS.Text=sc.aLeftZeroInt(iDat,2);
		}

		// HHを上下させる
		private void labelHH_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int imm=sc.aCnvToInt32(textHH.Text);
			// Left adds 1, right subtracts 1, middle adds 10; values wrap, so 95 plus 10 becomes
			// 0, not 5.
			if(e.Button.ToString()=="Left") {
				imm++;
			}
			if(e.Button.ToString()=="Right") {
				imm=imm-1;
			}
			if(e.Button.ToString()=="Middle") {
				imm=imm+10;
			}
			if(imm>99) {
				imm=0;
			}
			if(imm<0) {
				imm=99;
			}
			textHH.Text=sc.aLeftZeroInt(imm,2);
		}
		// MMを上下させる
		private void labelMM_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int imm=sc.aCnvToInt32(textMM.Text);
			if(e.Button.ToString()=="Left") {
				imm++;
			}

			// 右クリックのときは減らし、0未満になったら59に戻す。
			if(e.Button.ToString()=="Right") {
				imm=imm-1;
			}
			if(e.Button.ToString()=="Middle") {
				imm=imm+10;
			}
			// Wraps at 59, e.g. 55 plus 10 becomes 0.
			if(imm>59) {
				imm=0;
			}
			if(imm<0) {
				imm=59;
			}
			textMM.Text=sc.aLeftZeroInt(imm,2);
		}
		// SSを上下させる
		private void labelSS_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int iDat=sc.aCnvToInt32(textSS.Text);
			if(e.Button.ToString()=="Left") {
				iDat++;
			}
			if(e.Button.ToString()=="Right") {
				iDat=iDat-1;
			}
			if(e.Button.ToString()=="Middle") {
				iDat=iDat+10;
			}
			if(iDat>59) {
				iDat=0;
			}
			if(iDat<0) {
				iDat=59;
			}
			textSS.Text=sc.aLeftZeroInt(iDat,2);
		}

		// メモラベルクリック
		private void labelTimer1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer1.Text);
			}
		}
		// メモラベルクリック
		private void labelTimer2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer2.Text);
			}
		}
		// メモラベルクリック
		private void labelTimer3_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer3.Text);
			}
		}
		// メモラベルクリック
		private void labelTimer4_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer4.Text);
			}
		}
		// メモラベルクリック
		private void labelTimer5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer5.Text);
			}
		}
		// メモラベルクリック
		private void labelTimer6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button.ToString()=="Left") {
				Sub_LabelTimerToText(labelTimer6.Text);
			}
		}

		// labelTimer
		private void Sub_LabelTimerToText(string LabelData)
		{
			gAlarmStopFL=1;

			if(LabelData=="00:00:00") {
				return;
			}

			// Only 8-character HH:MM:SS texts start a countdown.
			if(sc.aLenM(LabelData)==8) {						// この長さのみ対象。
				// textStartしているときは、先に止める。
				if(gAutoSizeFL==1) {							// AutoSize当たり
					sub_SizeHenkou(1);							// 縮小版。
				}
				// The reset sets gtStartStopFL to 0, so sub_StartStop below always starts rather
				// than stops.
				sub_TimerReset();								// 計測中のタイマーをリセットしておく。
				labelTime.Text=LabelData;
				textHH.Text=sc.aMidM(LabelData,1,2);
				textMM.Text=sc.aMidM(LabelData,4,2);
				textSS.Text=sc.aMidM(LabelData,7,2);

				// Lets the new labels repaint before the 500 ms pause inside sub_StartStop.
				Application.DoEvents();
				sub_StartStop();
			}
		}

		// txtStart
		private string Sub_TextToLabelTimer()	
		{
			gAlarmStopFL=1;

			// Plays sound 1 and returns the text boxes joined as HH:MM:SS.
			sub_Sound(1);
			string xzTimeStr=textHH.Text+":"+textMM.Text+":"+textSS.Text; 
			return xzTimeStr;
		}

		// Timerスタート、ストップ
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			int wTick=System.Environment.TickCount;
			// Same TickCount wrap guard as in timer1_Tick, moving the time since the start into
			// gtTimerStartAdd so the countdown continues from where it was.
			if(wTick<gtTimerStart) {									// Env.TickCount-gtStartし、マイナス値を用いているので、回避している。
				gtTimerStartAdd=gtTimerStartAdd+(wTick-gtTimerStart);
				gtTimerStart=wTick;
			}

			int wStpTime=wTick-gtTimerStart;							// 現在時刻-スタート時刻
			gtKeisanTime2=wStpTime+gtTimerStartAdd;	// 現在時刻-スタート時刻+TickCount一周前までの経過時間+1000分の1の加算数
			// E.g. 180000 - 65,432 leaves 114,568 ms, shown as "00:01:54".
			gtKeisanTime3=gtTimerSiteiMbyo-gtKeisanTime2;				// 指定値-スタート+経過時間

			string xTime="";
			string xByou100="";
			// The display updates only in alarm mode, but the end check below runs in any mode, so
			// the alarm still fires while the stopwatch is shown.
			if(labelSyurui.Text=="Alarm Timer") {
				sub_TimeKeisan(gtKeisanTime3,ref xTime,ref xByou100);

				// labelの干渉に干渉すると、点滅してウザイ。
				if(glabelTimebak!=xTime) {
					glabelTimebak=xTime;
					this.Text=" "+xTime+" -F915";					//gApliTitle
					labelTime.Text=xTime;
					// The warning sounds once per countdown, only if the Alarm5Fun setting is on.
					if(xTime=="00:05:00") {
						if(gtAlarm5Funmae==0) {
							if(gAlarm5FunFL==1) {
								sub_Sound(1);
							}
							gtAlarm5Funmae=1;
						}
					}
				}
			}

			// 終わりまでいった時の時報
			if(gtKeisanTime3<=0) {
				timer2.Enabled=false;
				if(WindowState==FormWindowState.Minimized) {			// 画面が最小化の場合、前面に持ってくる。
					WindowState=FormWindowState.Normal;
					this.Refresh();
				}
				if(labelSize.Text=="▼") {
					sub_SizeHenkou(0);									// 拡大にする
				}

				// スタートボタン状態=ストップだった場合
				sub_TimerReset();

				labelTime.ForeColor=labelCopyColor.BackColor;			// 点滅する表示色を逆転している。
				panelTime.BackColor=labelCopyColor.ForeColor;
				labelSS100.ForeColor=labelCopyColor.BackColor;
				sub_Sound(2);

				gtTimer3Cnt=0;
				gtTimer3RingCnt=0;
				// This has to follow sub_TimerReset, which sets the flag to 1; otherwise timer3
				// would stop at its first tick.
				gAlarmStopFL=0;											// アラーム動作中はメインを辞められないようにする
				timer3.Interval=1000;
				timer3.Enabled=true;
			}
		}

		// 時間が来たとき
		private void timer3_Tick(object sender, System.EventArgs e)
		{
			gtTimer3Cnt++;

			// キーボード/マウスクリックで、アラームストップ
			if(gAlarmStopFL==1) {
				timer3.Enabled=false;
				labelTime.ForeColor=labelCopyColor.ForeColor;						// 点滅する表示色を逆転している。
				panelTime.BackColor=labelCopyColor.BackColor;
				labelSS100.ForeColor=labelCopyColor.ForeColor;
			} else if(gtTimer3Cnt%2==0) {
				labelTime.ForeColor=labelCopyColor.BackColor;						// 点滅する表示色を逆転している。
				panelTime.BackColor=labelCopyColor.ForeColor;
				labelSS100.ForeColor=labelCopyColor.BackColor;
				sub_Sound(2);
			} else {
				labelTime.ForeColor=labelCopyColor.ForeColor;
				panelTime.BackColor=labelCopyColor.BackColor;
				labelSS100.ForeColor=labelCopyColor.ForeColor;

				gtTimer3RingCnt++;
				if(gtTimer3RingCnt>=gAlarmKaisu) {
					timer3.Enabled=false;
				}
			}
		}


		// -----
		// Form Opacity 透過
		//------
		private void sub_OpacityOn()		
		{
			//----
			// Opacity set
			if(gOpacitySet==100) {
				// An opacity of 100 means no fade.
				return;
			}

			// Starting at -3 waits three 100 ms ticks before fading.
			gOpacityCnt=-3;
			timer4.Interval=100;
			timer4.Enabled=true;
		}

		// Opacity Off
		private void sub_OpacityOff()		
		{
			this.Refresh();
			this.Opacity=1;
			// Stopping timer4 here cancels a fade that is still in progress.
			timer4.Enabled=false;
		}

		// Opacity Timer
		private void timer4_Tick(object sender, System.EventArgs e)
		{
			gOpacityCnt++;

			// マイナス値は待機
			if(gOpacityCnt<1) {
				return;
			}

			// Opacityを更新する
			this.Opacity=((100d-(100d-gOpacitySet)/20d*gOpacityCnt)/100d);

			// gOpacitySetを超えないようにする
			if(gOpacityCnt>=20) {
				this.Opacity=gOpacitySet/100d;
				timer4.Enabled=false;
			}
			
		}
	}
}
