/*
 * Settings dialog for the F915 alarm timer. On Load it sets the app code and info folder, then
 * sub_AfiRead fills the controls from MainInfo.Afi. Each field is normalised again when focus
 * leaves it, and the unit labels step values up or down by mouse button. The update button runs
 * sub_AfiWrite with the same keys and then closes the form. gArcInfoFolder and the g_HH/g_MM/g_SS
 * arrays are shared between these steps, so Load must run before anything reads or writes the
 * file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Com1;

namespace F915
{
/// <summary>
/// Fixed dialog with six quick-timer slots in panel1, panel4, panel5, panel6, panel7 and panel8
/// (labelled 1. to 6.), plus alarm count, opacity, two colour groups and on/off options. Each
/// control maps to one key in the settings file.
/// </summary>
public class Set01 : Form
{
	private Panel panel2;
	private Panel panel3;
	private Label label6;
	private Label label5;
	private Label label9;
	private Label label10;
	private CheckBox checkTopMost;
	private CheckBox checkBoxSound;
	private Button buttonTojiru;
	private Button buttonKousin;
	private Button buttonLinc;
	private Button buttonCopyLnk;
	private Label label1;
	private Label label2;
	private Panel panel1;
	private Panel panel4;
	private Label label15;
	private Panel panel5;
	private Label label19;
	private Panel panel6;
	private Label label23;
	private Panel panel7;
	private Label label27;
	private Panel panel8;
	private Label label31;
	private Label label32;
	private Label label33;
	private TextBox textHH1;
	private Label labelHH1;
	private TextBox textMM1;
	private Label labelMM1;
	private TextBox textSS1;
	private Label labelSS1;
	private TextBox textSS2;
	private TextBox textMM2;
	private TextBox textHH2;
	private Label labelSS2;
	private Label labelMM2;
	private Label labelHH2;
	private TextBox textSS3;
	private TextBox textMM3;
	private TextBox textHH3;
	private Label labelSS3;
	private Label labelMM3;
	private Label labelHH3;
	private TextBox textSS4;
	private TextBox textMM4;
	private TextBox textHH4;
	private Label labelSS4;
	private Label labelMM4;
	private Label labelHH4;
	private TextBox textSS5;
	private TextBox textMM5;
	private TextBox textHH5;
	private Label labelSS5;
	private Label labelMM5;
	private Label labelHH5;
	private TextBox textSS6;
	private TextBox textMM6;
	private TextBox textHH6;
	private Label labelSS6;
	private Label labelMM6;
	private Label labelHH6;
	private TextBox textKaisu;
	private Panel panel9;
	private Label label3;
	private RadioButton radioFcolor1;
	private RadioButton radioFcolor2;
	private RadioButton radioFcolor3;
	private RadioButton radioFcolor4;
	private RadioButton radioFcolor5;
	private RadioButton radioFcolor6;
	private RadioButton radioFcolor7;
	private Label labelExeFolder;
	private Button buttonHelp;
	private CheckBox checkAutoSize;
	private Panel panel10;
	private Label label4;
	private RadioButton radioMcolor1;
	private RadioButton radioMcolor2;
	private RadioButton radioMcolor4;
	private RadioButton radioMcolor3;
	private RadioButton radioMcolor5;
	private CheckBox checkAlarm5Fun;
	private CheckBox checkTime1000;
	private TextBox textTouka;
	private Label label8;
	private Label label11;
	private Label labelVersion;
	/// <summary>
	/// Designer container. It stays null unless components are added to it, which is why Dispose
	/// checks it first.
	/// </summary>
	private System.ComponentModel.Container components = null;

	///  定義  //////////////////////////////////////////////
	//クラスのインスタンス作成部分
	private zClasSc sc = new zClasSc();
	private zClasSf sf = new zClasSf();

	//別プロセスデータ
	private string gArcInfoFolder = ""; 	//情報ファイル項目
	/// <summary>
	/// Set to "F915" in Set01_Load. Set01_Closed passes it to release the open check under the "設定"
	/// name.
	/// </summary>
	private string gApliCodeName = "";		//アプリコード

	/// <summary>
	/// Seven entries, so slots can be indexed 1 to 6 directly; index 0 is never set. sub_TimeMemSet
	/// stages each slot's parts here before sub_AfiRead copies them into the text boxes.
	/// </summary>
	string[] g_HH = new string[7];
	string[] g_MM = new string[7];
	string[] g_SS = new string[7];

	/// <summary>
	/// Only builds the controls. Stored settings are not loaded until the Load event fires.
	/// </summary>
	public Set01()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Releases the designer container only when called with disposing true, then defers to the
	/// base Form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. The Leave, KeyPress, MouseUp and Click subscriptions here are the only link
	/// between controls and the handlers below, so renaming a handler means updating its line here.
	/// Each HH/MM/SS box has MaxLength 2.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Set01));
		this.panel2 = new Panel();
		this.label11 = new Label();
		this.textTouka = new TextBox();
		this.label8 = new Label();
		this.panel10 = new Panel();
		this.radioMcolor5 = new RadioButton();
		this.radioMcolor4 = new RadioButton();
		this.radioMcolor3 = new RadioButton();
		this.radioMcolor2 = new RadioButton();
		this.radioMcolor1 = new RadioButton();
		this.label4 = new Label();
		this.checkAlarm5Fun = new CheckBox();
		this.checkAutoSize = new CheckBox();
		this.panel9 = new Panel();
		this.label3 = new Label();
		this.radioFcolor7 = new RadioButton();
		this.radioFcolor6 = new RadioButton();
		this.radioFcolor5 = new RadioButton();
		this.radioFcolor4 = new RadioButton();
		this.radioFcolor3 = new RadioButton();
		this.radioFcolor2 = new RadioButton();
		this.radioFcolor1 = new RadioButton();
		this.label33 = new Label();
		this.textKaisu = new TextBox();
		this.label32 = new Label();
		this.panel8 = new Panel();
		this.textSS6 = new TextBox();
		this.textMM6 = new TextBox();
		this.textHH6 = new TextBox();
		this.labelSS6 = new Label();
		this.labelMM6 = new Label();
		this.labelHH6 = new Label();
		this.label31 = new Label();
		this.panel7 = new Panel();
		this.textSS5 = new TextBox();
		this.textMM5 = new TextBox();
		this.textHH5 = new TextBox();
		this.labelSS5 = new Label();
		this.labelMM5 = new Label();
		this.labelHH5 = new Label();
		this.label27 = new Label();
		this.panel6 = new Panel();
		this.textSS4 = new TextBox();
		this.textMM4 = new TextBox();
		this.textHH4 = new TextBox();
		this.labelSS4 = new Label();
		this.labelMM4 = new Label();
		this.labelHH4 = new Label();
		this.label23 = new Label();
		this.panel5 = new Panel();
		this.textSS3 = new TextBox();
		this.textMM3 = new TextBox();
		this.textHH3 = new TextBox();
		this.labelSS3 = new Label();
		this.labelMM3 = new Label();
		this.labelHH3 = new Label();
		this.label19 = new Label();
		this.panel4 = new Panel();
		this.textSS2 = new TextBox();
		this.textMM2 = new TextBox();
		this.textHH2 = new TextBox();
		this.labelSS2 = new Label();
		this.labelMM2 = new Label();
		this.labelHH2 = new Label();
		this.label15 = new Label();
		this.panel1 = new Panel();
		this.textSS1 = new TextBox();
		this.textMM1 = new TextBox();
		this.textHH1 = new TextBox();
		this.labelSS1 = new Label();
		this.labelMM1 = new Label();
		this.labelHH1 = new Label();
		this.label2 = new Label();
		this.label1 = new Label();
		this.checkBoxSound = new CheckBox();
		this.buttonCopyLnk = new Button();
		this.checkTopMost = new CheckBox();
		this.label6 = new Label();
		this.checkTime1000 = new CheckBox();
		this.panel3 = new Panel();
		this.labelExeFolder = new Label();
		this.label10 = new Label();
		this.label9 = new Label();
		this.labelVersion = new Label();
		this.buttonLinc = new Button();
		this.label5 = new Label();
		this.buttonTojiru = new Button();
		this.buttonKousin = new Button();
		this.buttonHelp = new Button();
		this.panel2.SuspendLayout();
		this.panel10.SuspendLayout();
		this.panel9.SuspendLayout();
		this.panel8.SuspendLayout();
		this.panel7.SuspendLayout();
		this.panel6.SuspendLayout();
		this.panel5.SuspendLayout();
		this.panel4.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel3.SuspendLayout();
		this.SuspendLayout();
		//
		// panel2
		//
		this.panel2.BackColor = Color.DarkSeaGreen;
		this.panel2.BorderStyle = BorderStyle.Fixed3D;
		this.panel2.Controls.Add(this.label11);
		this.panel2.Controls.Add(this.textTouka);
		this.panel2.Controls.Add(this.label8);
		this.panel2.Controls.Add(this.panel10);
		this.panel2.Controls.Add(this.checkAlarm5Fun);
		this.panel2.Controls.Add(this.checkAutoSize);
		this.panel2.Controls.Add(this.panel9);
		this.panel2.Controls.Add(this.label33);
		this.panel2.Controls.Add(this.textKaisu);
		this.panel2.Controls.Add(this.label32);
		this.panel2.Controls.Add(this.panel8);
		this.panel2.Controls.Add(this.panel7);
		this.panel2.Controls.Add(this.panel6);
		this.panel2.Controls.Add(this.panel5);
		this.panel2.Controls.Add(this.panel4);
		this.panel2.Controls.Add(this.panel1);
		this.panel2.Controls.Add(this.label1);
		this.panel2.Controls.Add(this.checkBoxSound);
		this.panel2.Controls.Add(this.buttonCopyLnk);
		this.panel2.Controls.Add(this.checkTopMost);
		this.panel2.Controls.Add(this.label6);
		this.panel2.Controls.Add(this.checkTime1000);
		this.panel2.Location = new Point(7, 8);
		this.panel2.Name = "panel2";
		this.panel2.Size = new Size(400, 242);
		this.panel2.TabIndex = 1;
		//
		// label11
		//
		this.label11.Location = new Point(365, 134);
		this.label11.Name = "label11";
		this.label11.Size = new Size(20, 13);
		this.label11.TabIndex = 40;
		this.label11.Text = "％";
		//
		// textTouka
		//
		this.textTouka.ImeMode = ImeMode.Disable;
		this.textTouka.Location = new Point(335, 131);
		this.textTouka.MaxLength = 3;
		this.textTouka.Name = "textTouka";
		this.textTouka.Size = new Size(27, 19);
		this.textTouka.TabIndex = 39;
		this.textTouka.TabStop = false;
		this.textTouka.Text = "50";
		this.textTouka.TextAlign = HorizontalAlignment.Center;
		this.textTouka.Leave += new EventHandler(this.textTouka_Leave);
		this.textTouka.KeyPress += new KeyPressEventHandler(this.textTouka_KeyPress);
		//
		// label8
		//
		this.label8.Location = new Point(218, 134);
		this.label8.Name = "label8";
		this.label8.Size = new Size(124, 14);
		this.label8.TabIndex = 38;
		this.label8.Text = "透過率(20～100%)";
		//
		// panel10
		//
		this.panel10.Controls.Add(this.radioMcolor5);
		this.panel10.Controls.Add(this.radioMcolor4);
		this.panel10.Controls.Add(this.radioMcolor3);
		this.panel10.Controls.Add(this.radioMcolor2);
		this.panel10.Controls.Add(this.radioMcolor1);
		this.panel10.Controls.Add(this.label4);
		this.panel10.Location = new Point(24, 150);
		this.panel10.Name = "panel10";
		this.panel10.Size = new Size(298, 22);
		this.panel10.TabIndex = 25;
		//
		// radioMcolor5
		//
		this.radioMcolor5.Location = new Point(224, 2);
		this.radioMcolor5.Name = "radioMcolor5";
		this.radioMcolor5.Size = new Size(48, 17);
		this.radioMcolor5.TabIndex = 13;
		this.radioMcolor5.Text = "黒";
		//
		// radioMcolor4
		//
		this.radioMcolor4.Location = new Point(187, 2);
		this.radioMcolor4.Name = "radioMcolor4";
		this.radioMcolor4.Size = new Size(48, 17);
		this.radioMcolor4.TabIndex = 11;
		this.radioMcolor4.Text = "白";
		//
		// radioMcolor3
		//
		this.radioMcolor3.Location = new Point(134, 2);
		this.radioMcolor3.Name = "radioMcolor3";
		this.radioMcolor3.Size = new Size(56, 17);
		this.radioMcolor3.TabIndex = 12;
		this.radioMcolor3.Text = "シアン";
		//
		// radioMcolor2
		//
		this.radioMcolor2.Location = new Point(96, 2);
		this.radioMcolor2.Name = "radioMcolor2";
		this.radioMcolor2.Size = new Size(33, 17);
		this.radioMcolor2.TabIndex = 10;
		this.radioMcolor2.Text = "黄";
		//
		// radioMcolor1
		//
		this.radioMcolor1.Location = new Point(59, 2);
		this.radioMcolor1.Name = "radioMcolor1";
		this.radioMcolor1.Size = new Size(33, 17);
		this.radioMcolor1.TabIndex = 9;
		this.radioMcolor1.Text = "緑";
		//
		// label4
		//
		this.label4.ForeColor = Color.Navy;
		this.label4.Location = new Point(6, 5);
		this.label4.Name = "label4";
		this.label4.Size = new Size(50, 16);
		this.label4.TabIndex = 8;
		this.label4.Text = "文字色";
		//
		// checkAlarm5Fun
		//
		this.checkAlarm5Fun.Location = new Point(31, 115);
		this.checkAlarm5Fun.Name = "checkAlarm5Fun";
		this.checkAlarm5Fun.Size = new Size(175, 19);
		this.checkAlarm5Fun.TabIndex = 26;
		this.checkAlarm5Fun.TabStop = false;
		this.checkAlarm5Fun.Text = "残り時間５分で音を鳴らす";
		//
		// checkAutoSize
		//
		this.checkAutoSize.Location = new Point(31, 99);
		this.checkAutoSize.Name = "checkAutoSize";
		this.checkAutoSize.Size = new Size(177, 19);
		this.checkAutoSize.TabIndex = 24;
		this.checkAutoSize.TabStop = false;
		this.checkAutoSize.Text = "タイマースタート後に自動縮小";
		//
		// panel9
		//
		this.panel9.Controls.Add(this.label3);
		this.panel9.Controls.Add(this.radioFcolor7);
		this.panel9.Controls.Add(this.radioFcolor6);
		this.panel9.Controls.Add(this.radioFcolor5);
		this.panel9.Controls.Add(this.radioFcolor4);
		this.panel9.Controls.Add(this.radioFcolor3);
		this.panel9.Controls.Add(this.radioFcolor2);
		this.panel9.Controls.Add(this.radioFcolor1);
		this.panel9.Location = new Point(24, 210);
		this.panel9.Name = "panel9";
		this.panel9.Size = new Size(365, 22);
		this.panel9.TabIndex = 23;
		//
		// label3
		//
		this.label3.ForeColor = Color.Navy;
		this.label3.Location = new Point(6, 6);
		this.label3.Name = "label3";
		this.label3.Size = new Size(50, 16);
		this.label3.TabIndex = 7;
		this.label3.Text = "背景色";
		//
		// radioFcolor7
		//
		this.radioFcolor7.Location = new Point(312, 3);
		this.radioFcolor7.Name = "radioFcolor7";
		this.radioFcolor7.Size = new Size(48, 17);
		this.radioFcolor7.TabIndex = 6;
		this.radioFcolor7.Text = "白黒";
		//
		// radioFcolor6
		//
		this.radioFcolor6.Location = new Point(275, 3);
		this.radioFcolor6.Name = "radioFcolor6";
		this.radioFcolor6.Size = new Size(33, 17);
		this.radioFcolor6.TabIndex = 5;
		this.radioFcolor6.Text = "黄";
		//
		// radioFcolor5
		//
		this.radioFcolor5.Location = new Point(224, 3);
		this.radioFcolor5.Name = "radioFcolor5";
		this.radioFcolor5.Size = new Size(52, 17);
		this.radioFcolor5.TabIndex = 4;
		this.radioFcolor5.Text = "ピンク";
		//
		// radioFcolor4
		//
		this.radioFcolor4.Location = new Point(187, 3);
		this.radioFcolor4.Name = "radioFcolor4";
		this.radioFcolor4.Size = new Size(33, 17);
		this.radioFcolor4.TabIndex = 3;
		this.radioFcolor4.Text = "赤";
		//
		// radioFcolor3
		//
		this.radioFcolor3.Location = new Point(134, 3);
		this.radioFcolor3.Name = "radioFcolor3";
		this.radioFcolor3.Size = new Size(56, 17);
		this.radioFcolor3.TabIndex = 2;
		this.radioFcolor3.Text = "シアン";
		//
		// radioFcolor2
		//
		this.radioFcolor2.Location = new Point(96, 3);
		this.radioFcolor2.Name = "radioFcolor2";
		this.radioFcolor2.Size = new Size(33, 17);
		this.radioFcolor2.TabIndex = 1;
		this.radioFcolor2.Text = "緑";
		//
		// radioFcolor1
		//
		this.radioFcolor1.Location = new Point(59, 3);
		this.radioFcolor1.Name = "radioFcolor1";
		this.radioFcolor1.Size = new Size(33, 17);
		this.radioFcolor1.TabIndex = 0;
		this.radioFcolor1.Text = "青";
		//
		// label33
		//
		this.label33.Location = new Point(364, 115);
		this.label33.Name = "label33";
		this.label33.Size = new Size(20, 13);
		this.label33.TabIndex = 22;
		this.label33.Text = "回";
		//
		// textKaisu
		//
		this.textKaisu.Location = new Point(335, 111);
		this.textKaisu.MaxLength = 2;
		this.textKaisu.Name = "textKaisu";
		this.textKaisu.Size = new Size(27, 19);
		this.textKaisu.TabIndex = 21;
		this.textKaisu.TabStop = false;
		this.textKaisu.Text = "00";
		this.textKaisu.TextAlign = HorizontalAlignment.Center;
		this.textKaisu.Leave += new EventHandler(this.textKaisu_Leave);
		this.textKaisu.KeyPress += new KeyPressEventHandler(this.textKaisu_KeyPress);
		//
		// label32
		//
		this.label32.Location = new Point(219, 116);
		this.label32.Name = "label32";
		this.label32.Size = new Size(133, 14);
		this.label32.TabIndex = 20;
		this.label32.Text = "アラームの回数(1～99)";
		//
		// panel8
		//
		this.panel8.Controls.Add(this.textSS6);
		this.panel8.Controls.Add(this.textMM6);
		this.panel8.Controls.Add(this.textHH6);
		this.panel8.Controls.Add(this.labelSS6);
		this.panel8.Controls.Add(this.labelMM6);
		this.panel8.Controls.Add(this.labelHH6);
		this.panel8.Controls.Add(this.label31);
		this.panel8.Location = new Point(212, 74);
		this.panel8.Name = "panel8";
		this.panel8.Size = new Size(174, 23);
		this.panel8.TabIndex = 19;
		//
		// textSS6
		//
		this.textSS6.Location = new Point(123, 1);
		this.textSS6.MaxLength = 2;
		this.textSS6.Name = "textSS6";
		this.textSS6.Size = new Size(27, 19);
		this.textSS6.TabIndex = 17;
		this.textSS6.TabStop = false;
		this.textSS6.Text = "00";
		this.textSS6.TextAlign = HorizontalAlignment.Center;
		this.textSS6.Leave += new EventHandler(this.textSS6_Leave);
		//
		// textMM6
		//
		this.textMM6.Location = new Point(73, 1);
		this.textMM6.MaxLength = 2;
		this.textMM6.Name = "textMM6";
		this.textMM6.Size = new Size(27, 19);
		this.textMM6.TabIndex = 15;
		this.textMM6.TabStop = false;
		this.textMM6.Text = "00";
		this.textMM6.TextAlign = HorizontalAlignment.Center;
		this.textMM6.Leave += new EventHandler(this.textMM6_Leave);
		//
		// textHH6
		//
		this.textHH6.Location = new Point(23, 1);
		this.textHH6.MaxLength = 2;
		this.textHH6.Name = "textHH6";
		this.textHH6.Size = new Size(27, 19);
		this.textHH6.TabIndex = 13;
		this.textHH6.TabStop = false;
		this.textHH6.Text = "00";
		this.textHH6.TextAlign = HorizontalAlignment.Center;
		this.textHH6.Leave += new EventHandler(this.textHH6_Leave);
		//
		// labelSS6
		//
		this.labelSS6.Cursor = Cursors.Hand;
		this.labelSS6.Location = new Point(148, 5);
		this.labelSS6.Name = "labelSS6";
		this.labelSS6.Size = new Size(25, 13);
		this.labelSS6.TabIndex = 18;
		this.labelSS6.Text = "秒";
		this.labelSS6.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS6.MouseUp += new MouseEventHandler(this.labelSS6_MouseUp);
		//
		// labelMM6
		//
		this.labelMM6.Cursor = Cursors.Hand;
		this.labelMM6.Location = new Point(97, 5);
		this.labelMM6.Name = "labelMM6";
		this.labelMM6.Size = new Size(26, 13);
		this.labelMM6.TabIndex = 16;
		this.labelMM6.Text = "分";
		this.labelMM6.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM6.MouseUp += new MouseEventHandler(this.labelMM6_MouseUp);
		//
		// labelHH6
		//
		this.labelHH6.Cursor = Cursors.Hand;
		this.labelHH6.Location = new Point(48, 5);
		this.labelHH6.Name = "labelHH6";
		this.labelHH6.Size = new Size(25, 13);
		this.labelHH6.TabIndex = 14;
		this.labelHH6.Text = "時";
		this.labelHH6.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH6.MouseUp += new MouseEventHandler(this.labelHH6_MouseUp);
		//
		// label31
		//
		this.label31.ForeColor = Color.Navy;
		this.label31.Location = new Point(7, 5);
		this.label31.Name = "label31";
		this.label31.Size = new Size(19, 13);
		this.label31.TabIndex = 12;
		this.label31.Text = "6.";
		//
		// panel7
		//
		this.panel7.Controls.Add(this.textSS5);
		this.panel7.Controls.Add(this.textMM5);
		this.panel7.Controls.Add(this.textHH5);
		this.panel7.Controls.Add(this.labelSS5);
		this.panel7.Controls.Add(this.labelMM5);
		this.panel7.Controls.Add(this.labelHH5);
		this.panel7.Controls.Add(this.label27);
		this.panel7.Location = new Point(212, 52);
		this.panel7.Name = "panel7";
		this.panel7.Size = new Size(174, 23);
		this.panel7.TabIndex = 18;
		//
		// textSS5
		//
		this.textSS5.Location = new Point(123, 1);
		this.textSS5.MaxLength = 2;
		this.textSS5.Name = "textSS5";
		this.textSS5.Size = new Size(27, 19);
		this.textSS5.TabIndex = 17;
		this.textSS5.TabStop = false;
		this.textSS5.Text = "00";
		this.textSS5.TextAlign = HorizontalAlignment.Center;
		this.textSS5.Leave += new EventHandler(this.textSS5_Leave);
		//
		// textMM5
		//
		this.textMM5.Location = new Point(73, 1);
		this.textMM5.MaxLength = 2;
		this.textMM5.Name = "textMM5";
		this.textMM5.Size = new Size(27, 19);
		this.textMM5.TabIndex = 15;
		this.textMM5.TabStop = false;
		this.textMM5.Text = "00";
		this.textMM5.TextAlign = HorizontalAlignment.Center;
		this.textMM5.Leave += new EventHandler(this.textMM5_Leave);
		//
		// textHH5
		//
		this.textHH5.Location = new Point(23, 1);
		this.textHH5.MaxLength = 2;
		this.textHH5.Name = "textHH5";
		this.textHH5.Size = new Size(27, 19);
		this.textHH5.TabIndex = 13;
		this.textHH5.TabStop = false;
		this.textHH5.Text = "00";
		this.textHH5.TextAlign = HorizontalAlignment.Center;
		this.textHH5.Leave += new EventHandler(this.textHH5_Leave);
		//
		// labelSS5
		//
		this.labelSS5.Cursor = Cursors.Hand;
		this.labelSS5.Location = new Point(148, 5);
		this.labelSS5.Name = "labelSS5";
		this.labelSS5.Size = new Size(25, 13);
		this.labelSS5.TabIndex = 18;
		this.labelSS5.Text = "秒";
		this.labelSS5.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS5.MouseUp += new MouseEventHandler(this.labelSS5_MouseUp);
		//
		// labelMM5
		//
		this.labelMM5.Cursor = Cursors.Hand;
		this.labelMM5.Location = new Point(97, 5);
		this.labelMM5.Name = "labelMM5";
		this.labelMM5.Size = new Size(26, 13);
		this.labelMM5.TabIndex = 16;
		this.labelMM5.Text = "分";
		this.labelMM5.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM5.MouseUp += new MouseEventHandler(this.labelMM5_MouseUp);
		//
		// labelHH5
		//
		this.labelHH5.Cursor = Cursors.Hand;
		this.labelHH5.Location = new Point(48, 5);
		this.labelHH5.Name = "labelHH5";
		this.labelHH5.Size = new Size(25, 13);
		this.labelHH5.TabIndex = 14;
		this.labelHH5.Text = "時";
		this.labelHH5.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH5.MouseUp += new MouseEventHandler(this.labelHH5_MouseUp);
		//
		// label27
		//
		this.label27.ForeColor = Color.Navy;
		this.label27.Location = new Point(7, 5);
		this.label27.Name = "label27";
		this.label27.Size = new Size(19, 13);
		this.label27.TabIndex = 12;
		this.label27.Text = "5.";
		//
		// panel6
		//
		this.panel6.Controls.Add(this.textSS4);
		this.panel6.Controls.Add(this.textMM4);
		this.panel6.Controls.Add(this.textHH4);
		this.panel6.Controls.Add(this.labelSS4);
		this.panel6.Controls.Add(this.labelMM4);
		this.panel6.Controls.Add(this.labelHH4);
		this.panel6.Controls.Add(this.label23);
		this.panel6.Location = new Point(212, 30);
		this.panel6.Name = "panel6";
		this.panel6.Size = new Size(174, 23);
		this.panel6.TabIndex = 17;
		//
		// textSS4
		//
		this.textSS4.Location = new Point(123, 1);
		this.textSS4.MaxLength = 2;
		this.textSS4.Name = "textSS4";
		this.textSS4.Size = new Size(27, 19);
		this.textSS4.TabIndex = 17;
		this.textSS4.TabStop = false;
		this.textSS4.Text = "00";
		this.textSS4.TextAlign = HorizontalAlignment.Center;
		this.textSS4.Leave += new EventHandler(this.textSS4_Leave);
		//
		// textMM4
		//
		this.textMM4.Location = new Point(73, 1);
		this.textMM4.MaxLength = 2;
		this.textMM4.Name = "textMM4";
		this.textMM4.Size = new Size(27, 19);
		this.textMM4.TabIndex = 15;
		this.textMM4.TabStop = false;
		this.textMM4.Text = "00";
		this.textMM4.TextAlign = HorizontalAlignment.Center;
		this.textMM4.Leave += new EventHandler(this.textMM4_Leave);
		//
		// textHH4
		//
		this.textHH4.Location = new Point(23, 1);
		this.textHH4.MaxLength = 2;
		this.textHH4.Name = "textHH4";
		this.textHH4.Size = new Size(27, 19);
		this.textHH4.TabIndex = 13;
		this.textHH4.TabStop = false;
		this.textHH4.Text = "00";
		this.textHH4.TextAlign = HorizontalAlignment.Center;
		this.textHH4.Leave += new EventHandler(this.textHH4_Leave);
		//
		// labelSS4
		//
		this.labelSS4.Cursor = Cursors.Hand;
		this.labelSS4.Location = new Point(148, 5);
		this.labelSS4.Name = "labelSS4";
		this.labelSS4.Size = new Size(25, 13);
		this.labelSS4.TabIndex = 18;
		this.labelSS4.Text = "秒";
		this.labelSS4.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS4.MouseUp += new MouseEventHandler(this.labelSS4_MouseUp);
		//
		// labelMM4
		//
		this.labelMM4.Cursor = Cursors.Hand;
		this.labelMM4.Location = new Point(97, 5);
		this.labelMM4.Name = "labelMM4";
		this.labelMM4.Size = new Size(26, 13);
		this.labelMM4.TabIndex = 16;
		this.labelMM4.Text = "分";
		this.labelMM4.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM4.MouseUp += new MouseEventHandler(this.labelMM4_MouseUp);
		//
		// labelHH4
		//
		this.labelHH4.Cursor = Cursors.Hand;
		this.labelHH4.Location = new Point(48, 5);
		this.labelHH4.Name = "labelHH4";
		this.labelHH4.Size = new Size(25, 13);
		this.labelHH4.TabIndex = 14;
		this.labelHH4.Text = "時";
		this.labelHH4.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH4.MouseUp += new MouseEventHandler(this.labelHH4_MouseUp);
		//
		// label23
		//
		this.label23.ForeColor = Color.Navy;
		this.label23.Location = new Point(7, 5);
		this.label23.Name = "label23";
		this.label23.Size = new Size(19, 13);
		this.label23.TabIndex = 12;
		this.label23.Text = "4.";
		//
		// panel5
		//
		this.panel5.Controls.Add(this.textSS3);
		this.panel5.Controls.Add(this.textMM3);
		this.panel5.Controls.Add(this.textHH3);
		this.panel5.Controls.Add(this.labelSS3);
		this.panel5.Controls.Add(this.labelMM3);
		this.panel5.Controls.Add(this.labelHH3);
		this.panel5.Controls.Add(this.label19);
		this.panel5.Location = new Point(24, 74);
		this.panel5.Name = "panel5";
		this.panel5.Size = new Size(174, 23);
		this.panel5.TabIndex = 16;
		//
		// textSS3
		//
		this.textSS3.Location = new Point(123, 1);
		this.textSS3.MaxLength = 2;
		this.textSS3.Name = "textSS3";
		this.textSS3.Size = new Size(27, 19);
		this.textSS3.TabIndex = 17;
		this.textSS3.TabStop = false;
		this.textSS3.Text = "00";
		this.textSS3.TextAlign = HorizontalAlignment.Center;
		this.textSS3.Leave += new EventHandler(this.textSS3_Leave);
		//
		// textMM3
		//
		this.textMM3.Location = new Point(73, 1);
		this.textMM3.MaxLength = 2;
		this.textMM3.Name = "textMM3";
		this.textMM3.Size = new Size(27, 19);
		this.textMM3.TabIndex = 15;
		this.textMM3.TabStop = false;
		this.textMM3.Text = "00";
		this.textMM3.TextAlign = HorizontalAlignment.Center;
		this.textMM3.Leave += new EventHandler(this.textMM3_Leave);
		//
		// textHH3
		//
		this.textHH3.Location = new Point(23, 1);
		this.textHH3.MaxLength = 2;
		this.textHH3.Name = "textHH3";
		this.textHH3.Size = new Size(27, 19);
		this.textHH3.TabIndex = 13;
		this.textHH3.TabStop = false;
		this.textHH3.Text = "00";
		this.textHH3.TextAlign = HorizontalAlignment.Center;
		this.textHH3.Leave += new EventHandler(this.textHH3_Leave);
		//
		// labelSS3
		//
		this.labelSS3.Cursor = Cursors.Hand;
		this.labelSS3.Location = new Point(148, 5);
		this.labelSS3.Name = "labelSS3";
		this.labelSS3.Size = new Size(25, 13);
		this.labelSS3.TabIndex = 18;
		this.labelSS3.Text = "秒";
		this.labelSS3.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS3.MouseUp += new MouseEventHandler(this.labelSS3_MouseUp);
		//
		// labelMM3
		//
		this.labelMM3.Cursor = Cursors.Hand;
		this.labelMM3.Location = new Point(97, 5);
		this.labelMM3.Name = "labelMM3";
		this.labelMM3.Size = new Size(26, 13);
		this.labelMM3.TabIndex = 16;
		this.labelMM3.Text = "分";
		this.labelMM3.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM3.MouseUp += new MouseEventHandler(this.labelMM3_MouseUp);
		//
		// labelHH3
		//
		this.labelHH3.Cursor = Cursors.Hand;
		this.labelHH3.Location = new Point(48, 5);
		this.labelHH3.Name = "labelHH3";
		this.labelHH3.Size = new Size(25, 13);
		this.labelHH3.TabIndex = 14;
		this.labelHH3.Text = "時";
		this.labelHH3.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH3.MouseUp += new MouseEventHandler(this.labelHH3_MouseUp);
		//
		// label19
		//
		this.label19.ForeColor = Color.Navy;
		this.label19.Location = new Point(7, 5);
		this.label19.Name = "label19";
		this.label19.Size = new Size(19, 13);
		this.label19.TabIndex = 12;
		this.label19.Text = "3.";
		//
		// panel4
		//
		this.panel4.Controls.Add(this.textSS2);
		this.panel4.Controls.Add(this.textMM2);
		this.panel4.Controls.Add(this.textHH2);
		this.panel4.Controls.Add(this.labelSS2);
		this.panel4.Controls.Add(this.labelMM2);
		this.panel4.Controls.Add(this.labelHH2);
		this.panel4.Controls.Add(this.label15);
		this.panel4.Location = new Point(24, 52);
		this.panel4.Name = "panel4";
		this.panel4.Size = new Size(174, 23);
		this.panel4.TabIndex = 15;
		//
		// textSS2
		//
		this.textSS2.Location = new Point(123, 1);
		this.textSS2.MaxLength = 2;
		this.textSS2.Name = "textSS2";
		this.textSS2.Size = new Size(27, 19);
		this.textSS2.TabIndex = 17;
		this.textSS2.TabStop = false;
		this.textSS2.Text = "00";
		this.textSS2.TextAlign = HorizontalAlignment.Center;
		this.textSS2.Leave += new EventHandler(this.textSS2_Leave);
		//
		// textMM2
		//
		this.textMM2.Location = new Point(73, 1);
		this.textMM2.MaxLength = 2;
		this.textMM2.Name = "textMM2";
		this.textMM2.Size = new Size(27, 19);
		this.textMM2.TabIndex = 15;
		this.textMM2.TabStop = false;
		this.textMM2.Text = "00";
		this.textMM2.TextAlign = HorizontalAlignment.Center;
		this.textMM2.Leave += new EventHandler(this.textMM2_Leave);
		//
		// textHH2
		//
		this.textHH2.Location = new Point(23, 1);
		this.textHH2.MaxLength = 2;
		this.textHH2.Name = "textHH2";
		this.textHH2.Size = new Size(27, 19);
		this.textHH2.TabIndex = 13;
		this.textHH2.TabStop = false;
		this.textHH2.Text = "00";
		this.textHH2.TextAlign = HorizontalAlignment.Center;
		this.textHH2.Leave += new EventHandler(this.textHH2_Leave);
		//
		// labelSS2
		//
		this.labelSS2.Cursor = Cursors.Hand;
		this.labelSS2.Location = new Point(148, 5);
		this.labelSS2.Name = "labelSS2";
		this.labelSS2.Size = new Size(25, 13);
		this.labelSS2.TabIndex = 18;
		this.labelSS2.Text = "秒";
		this.labelSS2.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS2.MouseUp += new MouseEventHandler(this.labelSS2_MouseUp);
		//
		// labelMM2
		//
		this.labelMM2.Cursor = Cursors.Hand;
		this.labelMM2.Location = new Point(97, 5);
		this.labelMM2.Name = "labelMM2";
		this.labelMM2.Size = new Size(26, 13);
		this.labelMM2.TabIndex = 16;
		this.labelMM2.Text = "分";
		this.labelMM2.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM2.MouseUp += new MouseEventHandler(this.labelMM2_MouseUp);
		//
		// labelHH2
		//
		this.labelHH2.Cursor = Cursors.Hand;
		this.labelHH2.Location = new Point(48, 5);
		this.labelHH2.Name = "labelHH2";
		this.labelHH2.Size = new Size(25, 13);
		this.labelHH2.TabIndex = 14;
		this.labelHH2.Text = "時";
		this.labelHH2.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH2.MouseUp += new MouseEventHandler(this.labelHH2_MouseUp);
		//
		// label15
		//
		this.label15.ForeColor = Color.Navy;
		this.label15.Location = new Point(7, 5);
		this.label15.Name = "label15";
		this.label15.Size = new Size(19, 13);
		this.label15.TabIndex = 12;
		this.label15.Text = "2.";
		//
		// panel1
		//
		this.panel1.Controls.Add(this.textSS1);
		this.panel1.Controls.Add(this.textMM1);
		this.panel1.Controls.Add(this.textHH1);
		this.panel1.Controls.Add(this.labelSS1);
		this.panel1.Controls.Add(this.labelMM1);
		this.panel1.Controls.Add(this.labelHH1);
		this.panel1.Controls.Add(this.label2);
		this.panel1.Location = new Point(24, 30);
		this.panel1.Name = "panel1";
		this.panel1.Size = new Size(174, 23);
		this.panel1.TabIndex = 14;
		//
		// textSS1
		//
		this.textSS1.Location = new Point(123, 1);
		this.textSS1.MaxLength = 2;
		this.textSS1.Name = "textSS1";
		this.textSS1.Size = new Size(27, 19);
		this.textSS1.TabIndex = 17;
		this.textSS1.TabStop = false;
		this.textSS1.Text = "00";
		this.textSS1.TextAlign = HorizontalAlignment.Center;
		this.textSS1.Leave += new EventHandler(this.textSS1_Leave);
		//
		// textMM1
		//
		this.textMM1.Location = new Point(73, 1);
		this.textMM1.MaxLength = 2;
		this.textMM1.Name = "textMM1";
		this.textMM1.Size = new Size(27, 19);
		this.textMM1.TabIndex = 15;
		this.textMM1.TabStop = false;
		this.textMM1.Text = "00";
		this.textMM1.TextAlign = HorizontalAlignment.Center;
		this.textMM1.Leave += new EventHandler(this.textMM1_Leave);
		//
		// textHH1
		//
		this.textHH1.Location = new Point(23, 1);
		this.textHH1.MaxLength = 2;
		this.textHH1.Name = "textHH1";
		this.textHH1.Size = new Size(27, 19);
		this.textHH1.TabIndex = 13;
		this.textHH1.TabStop = false;
		this.textHH1.Text = "00";
		this.textHH1.TextAlign = HorizontalAlignment.Center;
		this.textHH1.Leave += new EventHandler(this.textHH1_Leave);
		//
		// labelSS1
		//
		this.labelSS1.Cursor = Cursors.Hand;
		this.labelSS1.Location = new Point(148, 5);
		this.labelSS1.Name = "labelSS1";
		this.labelSS1.Size = new Size(25, 13);
		this.labelSS1.TabIndex = 18;
		this.labelSS1.Text = "秒";
		this.labelSS1.TextAlign = ContentAlignment.MiddleCenter;
		this.labelSS1.MouseUp += new MouseEventHandler(this.labelSS1_MouseUp);
		//
		// labelMM1
		//
		this.labelMM1.Cursor = Cursors.Hand;
		this.labelMM1.Location = new Point(97, 5);
		this.labelMM1.Name = "labelMM1";
		this.labelMM1.Size = new Size(26, 13);
		this.labelMM1.TabIndex = 16;
		this.labelMM1.Text = "分";
		this.labelMM1.TextAlign = ContentAlignment.MiddleCenter;
		this.labelMM1.MouseUp += new MouseEventHandler(this.labelMM1_MouseUp);
		//
		// labelHH1
		//
		this.labelHH1.Cursor = Cursors.Hand;
		this.labelHH1.Location = new Point(48, 5);
		this.labelHH1.Name = "labelHH1";
		this.labelHH1.Size = new Size(25, 13);
		this.labelHH1.TabIndex = 14;
		this.labelHH1.Text = "時";
		this.labelHH1.TextAlign = ContentAlignment.MiddleCenter;
		this.labelHH1.MouseUp += new MouseEventHandler(this.labelHH1_MouseUp);
		//
		// label2
		//
		this.label2.ForeColor = Color.Navy;
		this.label2.Location = new Point(7, 5);
		this.label2.Name = "label2";
		this.label2.Size = new Size(19, 13);
		this.label2.TabIndex = 12;
		this.label2.Text = "1.";
		//
		// label1
		//
		this.label1.ForeColor = Color.Blue;
		this.label1.Location = new Point(13, 14);
		this.label1.Name = "label1";
		this.label1.Size = new Size(120, 15);
		this.label1.TabIndex = 11;
		this.label1.Text = "クイックバーの設定";
		//
		// checkBoxSound
		//
		this.checkBoxSound.Location = new Point(122, 191);
		this.checkBoxSound.Name = "checkBoxSound";
		this.checkBoxSound.Size = new Size(87, 19);
		this.checkBoxSound.TabIndex = 9;
		this.checkBoxSound.TabStop = false;
		this.checkBoxSound.Text = "音を鳴らす";
		//
		// buttonCopyLnk
		//
		this.buttonCopyLnk.BackColor = Color.FromArgb(128, 255, 128);
		this.buttonCopyLnk.FlatStyle = FlatStyle.Popup;
		this.buttonCopyLnk.Location = new Point(256, 188);
		this.buttonCopyLnk.Name = "buttonCopyLnk";
		this.buttonCopyLnk.Size = new Size(122, 19);
		this.buttonCopyLnk.TabIndex = 10;
		this.buttonCopyLnk.TabStop = false;
		this.buttonCopyLnk.Text = "起動アイコンの作成";
		this.buttonCopyLnk.UseVisualStyleBackColor = false;
		this.buttonCopyLnk.Click += new EventHandler(this.buttonCopyLnk_Click);
		//
		// checkTopMost
		//
		this.checkTopMost.Location = new Point(31, 191);
		this.checkTopMost.Name = "checkTopMost";
		this.checkTopMost.Size = new Size(87, 19);
		this.checkTopMost.TabIndex = 8;
		this.checkTopMost.TabStop = false;
		this.checkTopMost.Text = "常に前面へ";
		//
		// label6
		//
		this.label6.ForeColor = Color.Blue;
		this.label6.Location = new Point(13, 175);
		this.label6.Name = "label6";
		this.label6.Size = new Size(199, 15);
		this.label6.TabIndex = 7;
		this.label6.Text = "その他の設定（全体の設定）";
		//
		// checkTime1000
		//
		this.checkTime1000.Location = new Point(31, 131);
		this.checkTime1000.Name = "checkTime1000";
		this.checkTime1000.Size = new Size(150, 19);
		this.checkTime1000.TabIndex = 27;
		this.checkTime1000.TabStop = false;
		this.checkTime1000.Text = "1/1000秒を表示する";
		//
		// panel3
		//
		this.panel3.BackColor = Color.FromArgb(192, 192, 255);
		this.panel3.BorderStyle = BorderStyle.Fixed3D;
		this.panel3.Controls.Add(this.labelExeFolder);
		this.panel3.Controls.Add(this.label10);
		this.panel3.Controls.Add(this.label9);
		this.panel3.Controls.Add(this.labelVersion);
		this.panel3.Controls.Add(this.buttonLinc);
		this.panel3.Controls.Add(this.label5);
		this.panel3.Location = new Point(7, 254);
		this.panel3.Name = "panel3";
		this.panel3.Size = new Size(400, 109);
		this.panel3.TabIndex = 2;
		this.panel3.TabStop = true;
		//
		// labelExeFolder
		//
		this.labelExeFolder.BackColor = Color.FromArgb(128, 128, 255);
		this.labelExeFolder.BorderStyle = BorderStyle.Fixed3D;
		this.labelExeFolder.ForeColor = Color.FromArgb(255, 255, 192);
		this.labelExeFolder.Location = new Point(354, 6);
		this.labelExeFolder.Name = "labelExeFolder";
		this.labelExeFolder.Size = new Size(36, 16);
		this.labelExeFolder.TabIndex = 7;
		this.labelExeFolder.Text = "EXE";
		this.labelExeFolder.TextAlign = ContentAlignment.BottomCenter;
		this.labelExeFolder.Click += new EventHandler(this.labelExeFolder_Click);
		//
		// label10
		//
		this.label10.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
		this.label10.ForeColor = Color.FromArgb(64, 64, 64);
		this.label10.Location = new Point(9, 92);
		this.label10.Name = "label10";
		this.label10.Size = new Size(377, 10);
		this.label10.TabIndex = 5;
		this.label10.Text = "※ このｿﾌﾄｳｪｱは､無償提供版です。使用結果による損害は､補償されません。";
		//
		// label9
		//
		this.label9.Location = new Point(10, 77);
		this.label9.Name = "label9";
		this.label9.Size = new Size(255, 12);
		this.label9.TabIndex = 4;
		this.label9.Text = "Copyright(C)Sample Works 2000-2015.";
		//
		// labelVersion
		//
		this.labelVersion.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
		this.labelVersion.ForeColor = Color.Blue;
		this.labelVersion.Location = new Point(45, 54);
		this.labelVersion.Name = "labelVersion";
		this.labelVersion.Size = new Size(333, 12);
		this.labelVersion.TabIndex = 2;
		this.labelVersion.Text = "製品名：アラームタイマー  F915   Ver 03.1022";
		this.labelVersion.MouseDown += new MouseEventHandler(this.labelVersion_MouseDown);
		//
		// buttonLinc
		//
		this.buttonLinc.BackColor = Color.FromArgb(192, 255, 255);
		this.buttonLinc.Cursor = Cursors.Hand;
		this.buttonLinc.FlatStyle = FlatStyle.Popup;
		this.buttonLinc.Location = new Point(46, 25);
		this.buttonLinc.Name = "buttonLinc";
		this.buttonLinc.Size = new Size(308, 22);
		this.buttonLinc.TabIndex = 1;
		this.buttonLinc.TabStop = false;
		this.buttonLinc.Text = "http://vendor-jp.example\u3000＆\u3000http://www.vendor-site.example";
		this.buttonLinc.UseVisualStyleBackColor = false;
		this.buttonLinc.Click += new EventHandler(this.buttonLinc_Click);
		//
		// label5
		//
		this.label5.Location = new Point(10, 7);
		this.label5.Name = "label5";
		this.label5.Size = new Size(365, 12);
		this.label5.TabIndex = 0;
		this.label5.Text = "最新版のダウンロード・詳細情報・使用ライセンスに関しては、";
		//
		// buttonTojiru
		//
		this.buttonTojiru.BackColor = Color.FromArgb(255, 255, 192);
		this.buttonTojiru.FlatStyle = FlatStyle.Popup;
		this.buttonTojiru.ForeColor = Color.Blue;
		this.buttonTojiru.Location = new Point(262, 375);
		this.buttonTojiru.Name = "buttonTojiru";
		this.buttonTojiru.Size = new Size(65, 20);
		this.buttonTojiru.TabIndex = 4;
		this.buttonTojiru.Text = "閉じる";
		this.buttonTojiru.UseVisualStyleBackColor = false;
		this.buttonTojiru.Click += new EventHandler(this.buttonTojiru_Click);
		//
		// buttonKousin
		//
		this.buttonKousin.BackColor = Color.FromArgb(255, 255, 192);
		this.buttonKousin.FlatStyle = FlatStyle.Popup;
		this.buttonKousin.ForeColor = Color.Blue;
		this.buttonKousin.Location = new Point(174, 375);
		this.buttonKousin.Name = "buttonKousin";
		this.buttonKousin.Size = new Size(65, 20);
		this.buttonKousin.TabIndex = 3;
		this.buttonKousin.TabStop = false;
		this.buttonKousin.Text = "更新";
		this.buttonKousin.UseVisualStyleBackColor = false;
		this.buttonKousin.Click += new EventHandler(this.buttonKousin_Click);
		//
		// buttonHelp
		//
		this.buttonHelp.BackColor = Color.FromArgb(255, 255, 192);
		this.buttonHelp.FlatStyle = FlatStyle.Popup;
		this.buttonHelp.Location = new Point(85, 375);
		this.buttonHelp.Name = "buttonHelp";
		this.buttonHelp.Size = new Size(65, 20);
		this.buttonHelp.TabIndex = 6;
		this.buttonHelp.TabStop = false;
		this.buttonHelp.Text = "ヘルプ";
		this.buttonHelp.UseVisualStyleBackColor = false;
		this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
		//
		// Set01
		//
		this.AutoScaleBaseSize = new Size(5, 12);
		this.ClientSize = new Size(414, 407);
		this.Controls.Add(this.buttonHelp);
		this.Controls.Add(this.panel3);
		this.Controls.Add(this.panel2);
		this.Controls.Add(this.buttonTojiru);
		this.Controls.Add(this.buttonKousin);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Set01";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = "設定・操作説明";
		this.Load += new EventHandler(this.Set01_Load);
		this.Closed += new EventHandler(this.Set01_Closed);
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		this.panel10.ResumeLayout(false);
		this.panel9.ResumeLayout(false);
		this.panel8.ResumeLayout(false);
		this.panel8.PerformLayout();
		this.panel7.ResumeLayout(false);
		this.panel7.PerformLayout();
		this.panel6.ResumeLayout(false);
		this.panel6.PerformLayout();
		this.panel5.ResumeLayout(false);
		this.panel5.PerformLayout();
		this.panel4.ResumeLayout(false);
		this.panel4.PerformLayout();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel3.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	///  起動時  でイベント  ////////////////////////////////
	private void Set01_Load(object sender, EventArgs e)
	{
		//アプリコード
		gApliCodeName = "F915";		//文字数５以内

		//システム情報ファイルのフォルダ
		gArcInfoFolder = sc.GetArcFolder_Info(gApliCodeName);

	//このアプリ用の設定値読込
		sub_AfiRead();

	//ショートカット存在確認
		string LnkFname0 = sc.GetLnkFnameInExeFolder();
		// An empty name means no shortcut was found beside the executable. The copy button is then
		// hidden, so buttonCopyLnk_Click is normally reached only when a shortcut exists.
		if (LnkFname0 == "")
		{
			buttonCopyLnk.Visible = false;
		}
	}

	///  終了時  でイベント  //////////////////////////////////
	private void Set01_Closed(object sender, EventArgs e)
	{
		//二重起動阻止の解除
		sc.FormOpenZumiCheck_Close(gApliCodeName,"設定", 10);
	}

	///  更新ボタン  でイベント  /////////////////////////////
	private void buttonKousin_Click(object sender, EventArgs e)
	{
		// The write must run before Close, while the controls still hold the edited values. Close
		// then raises Set01_Closed.
		sub_AfiWrite();
		this.Close();
	}

	///  閉じるボタン  でイベント  ///////////////////////////
	private void buttonTojiru_Click(object sender, EventArgs e)
	{
		// Nothing else in the dialog saves, so closing here discards every edit.
		this.Close();
	}

	//起動アイコン（ショートカット）の作成
	private void buttonCopyLnk_Click(object sender, EventArgs e)
	{
		this.Cursor = Cursors.WaitCursor;
		string LnkFname1a = sc.GetLnkFnameInExeFolder();		//EXE側
		string ApliFolder1 = sc.GetApliExeFolderPath();
		string DesktopFolder1 = sc.GetDiskTopFolder();
		// The same file name is used for source and destination. Paths are plain concatenation, so
		// both folder strings must end with their separator.
		if (LnkFname1a != "")
		{
			sc.FileCopy(ApliFolder1 + LnkFname1a,
						DesktopFolder1 + LnkFname1a);
		}

		// Keeps the wait cursor up for half a second even when the copy is instant.
		System.Threading.Thread.Sleep(500);

		this.Cursor = Cursors.Default;
	}

	///  ホームページ  ボタン  でイベント  //////////////////////////////
	private void buttonLinc_Click(object sender, EventArgs e)
	{
		//ホームページへ
		this.Cursor = Cursors.WaitCursor;
		// Repaints first, so the wait cursor appears before the blocking start call.
		this.Refresh();

		// ホームページを開く
		sc.aStartExeName("http://www.vendor-site.example");

		this.Cursor = Cursors.Default;
	}

	///  回数テキストボックス  //////////////
	//入力時Enterキー処理
	private void textKaisu_KeyPress(object sender, KeyPressEventArgs e)
	{
		//Enterキー（\r）は無効にさせる
		if (e.KeyChar == '\r')
		{
			// Marking Enter handled stops the text box from processing it; the value is still
			// checked later, on Leave.
			e.Handled = true;
		}
	}
	//入力後の値チェック
	private void textKaisu_Leave(object sender, EventArgs e)
	{
		// The text is only replaced when the range check returns true; the check may change aSuji
		// through ref.
		string aSuji = textKaisu.Text;
		// Same 1 to 99 bounds that sub_AfiRead applies to AlarmKaisu. MaxLength 2 keeps typed
		// input to two characters.
		bool ErrFlg1 = sc.TextSujiHaniCheck(ref aSuji,1,99);
		if (ErrFlg1 == true)
		{
			textKaisu.Text = aSuji;
		}
	}

	///  透過率テキストボックス  //////////////
	//入力時Enterキー処理
	private void textTouka_KeyPress(object sender, KeyPressEventArgs e)
	{
		//Enterキー（\r）は無効にさせる
		if (e.KeyChar == '\r')
		{
			e.Handled = true;
		}
	}
	//入力後の値チェック
	private void textTouka_Leave(object sender, EventArgs e)
	{
		string aSuji = textTouka.Text;
		// Bounds match the 20 to 100 clamp in sub_AfiRead. MaxLength 3 leaves room for "100".
		bool ErrFlg1 = sc.TextSujiHaniCheck(ref aSuji,20,100);
		if (ErrFlg1 == true)
		{
			textTouka.Text = aSuji;
		}
	}

	//EXEラベルのクリック
	private void labelExeFolder_Click(object sender, EventArgs e)
	{
	//クリップボードへコピー
		this.Cursor = Cursors.WaitCursor;
		// Puts the returned string on the clipboard. The 0.5 s pause keeps the wait cursor
		// visible.
		Clipboard.SetDataObject(sc.GetApliExeFolderFname());
		sc.aSleep(500);	//0.5秒待つ
		this.Cursor = Cursors.Default;
	}

///  イベントの記述  ////////////////////////////////////

	//ヘルプボタン
	private void buttonHelp_Click(object sender, EventArgs e)
	{
		// The literal code is used both for the help duplicate-open check and as ApliCodeName in
		// the temp file.
		sub_HelpFormOpen("915");
	}
///■■■メソッドの記述■■■■■■■■■■■■■

	private void sub_AfiRead()
	{
		// aAfiSet must come first, because every later read names only a key and not a file. Each
		// stored value is mapped or range-checked before it reaches a control.
		string aIni1 ="";
		int aCd1 =0;

		//Afi設定値ファイル読込
		sc.aAfiSet(gArcInfoFolder,"MainInfo.Afi", 10);

	//背景色処理
		aCd1 = sc.aAfiReadN("FormColor","w1", 2);
		// Any code other than 2 to 7 selects radioFcolor1, so a stored 9 or 0 shows the first
		// colour.
		switch (aCd1)
		{
			case 2: radioFcolor2.Checked = true; break;
			case 3: radioFcolor3.Checked = true; break;
			case 4: radioFcolor4.Checked = true; break;
			case 5: radioFcolor5.Checked = true; break;
			case 6: radioFcolor6.Checked = true; break;
			case 7: radioFcolor7.Checked = true; break;
			default:radioFcolor1.Checked = true; break;
		}

	//文字色処理
		aCd1 = sc.aAfiReadN("MojiColor","w4", 2);
		// Same fallback for the text colour: anything outside 2 to 5 selects radioMcolor1.
		switch (aCd1)
		{
			case 2: radioMcolor2.Checked = true; break;
			case 3: radioMcolor3.Checked = true; break;
			case 4: radioMcolor4.Checked = true; break;
			case 5: radioMcolor5.Checked = true; break;
		default:radioMcolor1.Checked = true; break;
		}
	//自動縮小
		aIni1 = sc.aAfiReadM("AutoSize","Off", 0);
		// Only the exact string "On" checks the box. "on", "ON" or an empty value all leave it
		// unchecked.
		if (aIni1 == "On")
		{
			checkAutoSize.Checked = true;
		}
		else
		{
			checkAutoSize.Checked = false;
		}
	//残り５分処理
		aIni1 = sc.aAfiReadM("Alarm5Fun","On", 0);
		// Unlike the other flags, this read passes "On" as its fallback.
		if (aIni1 == "On")
		{
			checkAlarm5Fun.Checked = true;
		}
		else
		{
			checkAlarm5Fun.Checked = false;
		}
	//クイック時間の小数点以下
		aIni1 = sc.aAfiReadM("Time1000","Off", 0);
		if (aIni1 == "On")
		{
			checkTime1000.Checked = true;
		}
		else
		{
			checkTime1000.Checked = false;
		}
	//常に画面最前面へ
		aIni1 = sc.aAfiReadM("TopMost","Off", 0);
		if (aIni1 == "On")
		{
			checkTopMost.Checked = true;
		}
		else
		{
			checkTopMost.Checked = false;
		}
	//常に音をならす
		aIni1 = sc.aAfiReadM("Sound","Off", 0);
		if (aIni1 == "On")
		{
			checkBoxSound.Checked = true;
		}
		else
		{
			checkBoxSound.Checked = false;
		}
	//記憶クイック処理
		aIni1 = sc.aAfiReadM("MemTimer1","00:00:00", 10);
		// The slot number passed here is the array index, so MemTimer3 lands in g_HH[3], g_MM[3]
		// and g_SS[3].
		sub_TimeMemSet(1,aIni1);
		aIni1 = sc.aAfiReadM("MemTimer2","00:00:00", 10);
		sub_TimeMemSet(2,aIni1);
		aIni1 = sc.aAfiReadM("MemTimer3","00:00:00", 10);
		sub_TimeMemSet(3,aIni1);
		aIni1 = sc.aAfiReadM("MemTimer4","00:00:00", 10);
		sub_TimeMemSet(4,aIni1);
		aIni1 = sc.aAfiReadM("MemTimer5","00:00:00", 10);
		sub_TimeMemSet(5,aIni1);
		aIni1 = sc.aAfiReadM("MemTimer6","00:00:00", 10);
		sub_TimeMemSet(6,aIni1);
		// Copied only after all six slots are parsed. The boxes then show normalised values, never
		// the raw stored text.
		textHH1.Text = g_HH[1];
		textHH2.Text = g_HH[2];
		textHH3.Text = g_HH[3];
		textHH4.Text = g_HH[4];
		textHH5.Text = g_HH[5];
		textHH6.Text = g_HH[6];
		textMM1.Text = g_MM[1];
		textMM2.Text = g_MM[2];
		textMM3.Text = g_MM[3];
		textMM4.Text = g_MM[4];
		textMM5.Text = g_MM[5];
		textMM6.Text = g_MM[6];
		textSS1.Text = g_SS[1];
		textSS2.Text = g_SS[2];
		textSS3.Text = g_SS[3];
		textSS4.Text = g_SS[4];
		textSS5.Text = g_SS[5];
		textSS6.Text = g_SS[6];

	//アラームの鳴る回数処理
		aIni1 = sc.aAfiReadM("AlarmKaisu","10", 3);
		aCd1 = sc.aCnvToInt32(aIni1);
		// Values outside the range are replaced rather than clamped: a stored 0 or 150 both become
		// 10.
		if (aCd1 < 1 | aCd1 > 99) { aCd1 = 10; }
		textKaisu.Text = aCd1.ToString();

	//透過率処理
		aCd1 = sc.aAfiReadN("Opacity","50", 0);
		// Opacity is clamped instead: stored 5 shows as 20, and stored 150 shows as 100.
		if (aCd1 < 20) { aCd1 = 20; }
		if (aCd1 > 100) { aCd1 = 100; }
		textTouka.Text = aCd1.ToString();
	}

	private void sub_TimeMemSet(int SetNo, string Data1)
	{
		// Expects the "HH:MM:SS" text that sub_AfiWrite builds. Hours, minutes and seconds are cut
		// from the start, middle and end of the string.
		g_HH[SetNo] = sc.aLeftM(Data1,2);
		g_MM[SetNo] = sc.aMidM(Data1, 4, 2);
		g_SS[SetNo] = sc.aRightM(Data1, 2);

	//時間のデータチェック
		int aTime2 = sc.aCnvToInt32(g_HH[SetNo]);
		// Out-of-range parts fall back to 0 rather than clamping. For "12:75:30", minutes 75
		// become 0 while 12 and 30 are kept.
		if (aTime2 < 0 | aTime2 > 99) { aTime2 = 0; }
		g_HH[SetNo] = sc.aLeftZeroInt(aTime2,2);
		int aTime3 = sc.aCnvToInt32(g_MM[SetNo]);
		if (aTime3 < 0 | aTime3 > 59) { aTime3 = 0; }
		g_MM[SetNo] = sc.aLeftZeroInt(aTime3, 2);
		int aTime4 = sc.aCnvToInt32(g_SS[SetNo]);
		if (aTime4 < 0 | aTime4 > 59) { aTime4 = 0; }
		g_SS[SetNo] = sc.aLeftZeroInt(aTime4, 2);

		return;
	}

	private void sub_AfiWrite()
	{
		// Uses the same keys as sub_AfiRead, so renaming a key on one side breaks the round trip.
		string aIni1 = "";
		int aCd1 = 0;

	//Afi設定値ファイル書込
		sc.aAfiSet(gArcInfoFolder,"MainInfo.Afi", 10);

	//背景色処理
		if (radioFcolor2.Checked == true) { aIni1 = "2"; }
		else if (radioFcolor3.Checked == true) { aIni1 = "3"; }
		else if (radioFcolor4.Checked == true) { aIni1 = "4"; }
		else if (radioFcolor5.Checked == true) { aIni1 = "5"; }
		else if (radioFcolor6.Checked == true) { aIni1 = "6"; }
		else if (radioFcolor7.Checked == true) { aIni1 = "7"; }
		else { aIni1 = "1"; }
		// In the if/else chain above, the first checked button wins. If none is checked, "1" is
		// written, which sub_AfiRead maps back to radioFcolor1.
		sc.aAfiWriteM("FormColor",aIni1);

	//文字色処理
		if (radioMcolor2.Checked == true) { aIni1 = "2"; }
		else if (radioMcolor3.Checked == true) { aIni1 = "3"; }
		else if (radioMcolor4.Checked == true) { aIni1 = "4"; }
		else if (radioMcolor5.Checked == true) { aIni1 = "5"; }
		else{ aIni1 = "1"; }
		// Same rule for the text colour: codes "2" to "5", else "1".
		sc.aAfiWriteM("MojiColor",aIni1);

	//自動縮小処理
		if (checkAutoSize.Checked == true)
		{
			aIni1 = "On";
		}
		else
		{
			aIni1 = "Off";
		}
		sc.aAfiWriteM("AutoSize",aIni1);

	//残り５分処理
		if (checkAlarm5Fun.Checked == true)
		{
			aIni1 = "On";
		}
		else
		{
			aIni1 = "Off";
		}
		sc.aAfiWriteM("Alarm5Fun",aIni1);

	//クイック時間の小数点以下
		if (checkTime1000.Checked == true)
		{
			aIni1 = "On";
		}
		else
		{
			aIni1 = "Off";
		}
		sc.aAfiWriteM("Time1000",aIni1);

	//常に画面最前面へ
		if (checkTopMost.Checked == true)
		{
			aIni1 = "On";
		}
		else
		{
			aIni1 = "Off";
		}
		sc.aAfiWriteM("TopMost",aIni1);

	//常に音をならす
		if (checkBoxSound.Checked == true)
		{
			aIni1 = "On";
		}
		else
		{
			aIni1 = "Off";
		}
		sc.aAfiWriteM("Sound",aIni1);

		//透過率処理
		aCd1 = sc.aCnvToInt32(textTouka.Text);
		// Out-of-range text is written as 50, not clamped. "10" saves as 50 here, while a stored
		// 10 loads as 20.
		if (aCd1 < 20 | aCd1 >100) { aCd1 = 50; }
		sc.aAfiWriteN("Opacity",aCd1);

	//記憶クイック処理
		aIni1 = textHH1.Text + ":" + textMM1.Text + ":" + textSS1.Text;
		sc.aAfiWriteM("MemTimer1",aIni1);

		aIni1 = textHH2.Text + ":" + textMM2.Text + ":" + textSS2.Text;
		sc.aAfiWriteM("MemTimer2",aIni1);

		aIni1 = textHH3.Text + ":" + textMM3.Text + ":" + textSS3.Text;
		sc.aAfiWriteM("MemTimer3",aIni1);

		aIni1 = textHH4.Text + ":" + textMM4.Text + ":" + textSS4.Text;
		sc.aAfiWriteM("MemTimer4",aIni1);

		aIni1 = textHH5.Text + ":" + textMM5.Text + ":" + textSS5.Text;
		sc.aAfiWriteM("MemTimer5",aIni1);

		aIni1 = textHH6.Text + ":" + textMM6.Text + ":" + textSS6.Text;
		sc.aAfiWriteM("MemTimer6",aIni1);

	//アラームの鳴る回数処理
		aIni1 = textKaisu.Text;
		// Written as typed. When loading, sub_AfiRead replaces any value outside 1 to 99 with 10.
		sc.aAfiWriteM("AlarmKaisu",aIni1);
	}

	//各テキストボックスLeave処理（入力値のチェック）
	// 時・時クイック時間
	private void textHH1_Leave(object sender, EventArgs e)
	{
		// Each hour box is clamped to 0 to 99 when focus leaves it; minute and second boxes below
		// use 0 to 59.
		textHH1.Text = sub_TextCheck99(textHH1.Text);
	}
	private void textHH2_Leave(object sender, EventArgs e)
	{
		textHH2.Text = sub_TextCheck99(textHH2.Text);
	}
	private void textHH3_Leave(object sender, EventArgs e)
	{
		textHH3.Text = sub_TextCheck99(textHH3.Text);
	}
	private void textHH4_Leave(object sender, EventArgs e)
	{
		textHH4.Text = sub_TextCheck99(textHH4.Text);
	}
	private void textHH5_Leave(object sender, EventArgs e)
	{
		textHH5.Text = sub_TextCheck99(textHH5.Text);
	}
	private void textHH6_Leave(object sender, EventArgs e)
	{
		textHH6.Text = sub_TextCheck99(textHH6.Text);
	}
	// 分・分クイック時間
	private void textMM1_Leave(object sender, EventArgs e)
	{
		textMM1.Text = sub_TextCheck59(textMM1.Text);
	}
	private void textMM2_Leave(object sender, EventArgs e)
	{
		textMM2.Text = sub_TextCheck59(textMM2.Text);
	}
	private void textMM3_Leave(object sender, EventArgs e)
	{
		textMM3.Text = sub_TextCheck59(textMM3.Text);
	}
	private void textMM4_Leave(object sender, EventArgs e)
	{
		textMM4.Text = sub_TextCheck59(textMM4.Text);
	}
	private void textMM5_Leave(object sender, EventArgs e)
	{
		textMM5.Text = sub_TextCheck59(textMM5.Text);
	}
	private void textMM6_Leave(object sender, EventArgs e)
	{
		textMM6.Text = sub_TextCheck59(textMM6.Text);
	}
	// 秒・秒クイック時間
	private void textSS1_Leave(object sender, EventArgs e)
	{
		textSS1.Text = sub_TextCheck59(textSS1.Text);
	}
	private void textSS2_Leave(object sender, EventArgs e)
	{
		textSS2.Text = sub_TextCheck59(textSS2.Text);
	}
	private void textSS3_Leave(object sender, EventArgs e)
	{
		textSS3.Text = sub_TextCheck59(textSS3.Text);
	}
	private void textSS4_Leave(object sender, EventArgs e)
	{
		textSS4.Text = sub_TextCheck59(textSS4.Text);
	}
	private void textSS5_Leave(object sender, EventArgs e)
	{
		textSS5.Text = sub_TextCheck59(textSS5.Text);
	}
	private void textSS6_Leave(object sender, EventArgs e)
	{
		textSS6.Text = sub_TextCheck59(textSS6.Text);
	}

	/// <summary>
	/// Clamps instead of wrapping: "-5" becomes 0. Any value above 99 would become 99, but
	/// MaxLength 2 already keeps typed input within that.
	/// </summary>
	private string sub_TextCheck99(string TextData)
	{
		int aCd1 = sc.aCnvToInt32(TextData);
		if (aCd1 < 0) { aCd1 = 0; }
		if (aCd1 > 99) { aCd1 = 99; }
		return sc.aLeftZeroInt(aCd1, 2);
	}
	/// <summary>
	/// "75" becomes 59 and "-3" becomes 0.
	/// </summary>
	private string sub_TextCheck59(string TextData)
	{
		int aCd1 = sc.aCnvToInt32(TextData);
		if (aCd1 < 0) { aCd1 = 0; }
		if(aCd1 > 59) { aCd1 = 59; }
		return sc.aLeftZeroInt(aCd1, 2);
	}

	//各ラベルのクリック処理
	// 時・時クイック時間
	private void labelHH1_MouseUp(object sender, MouseEventArgs e)
	{
		// Appending "" turns the MouseButtons value into its name, such as "Left", which
		// sub_LabelClick99 compares.
		textHH1.Text = sub_LabelClick99(textHH1.Text, e.Button + "");
	}
	private void labelHH2_MouseUp(object sender, MouseEventArgs e)
	{
		textHH2.Text = sub_LabelClick99(textHH2.Text, e.Button + "");
	}
	private void labelHH3_MouseUp(object sender, MouseEventArgs e)
	{
		textHH3.Text = sub_LabelClick99(textHH3.Text, e.Button + "");
	}
	private void labelHH4_MouseUp(object sender, MouseEventArgs e)
	{
		textHH4.Text = sub_LabelClick99(textHH4.Text, e.Button + "");
	}
	private void labelHH5_MouseUp(object sender, MouseEventArgs e)
	{
		textHH5.Text = sub_LabelClick99(textHH5.Text, e.Button + "");
	}
	private void labelHH6_MouseUp(object sender, MouseEventArgs e)
	{
		textHH6.Text = sub_LabelClick99(textHH6.Text, e.Button + "");
	}
	// 分・分クイック時間
	private void labelMM1_MouseUp(object sender, MouseEventArgs e)
	{
		textMM1.Text = sub_LabelClick59(textMM1.Text, e.Button + "");
	}
	private void labelMM2_MouseUp(object sender, MouseEventArgs e)
	{
		textMM2.Text = sub_LabelClick59(textMM2.Text, e.Button + "");
	}
	private void labelMM3_MouseUp(object sender, MouseEventArgs e)
	{
		textMM3.Text = sub_LabelClick59(textMM3.Text, e.Button + "");
	}
	private void labelMM4_MouseUp(object sender, MouseEventArgs e)
	{
		textMM4.Text = sub_LabelClick59(textMM4.Text, e.Button + "");
	}
	private void labelMM5_MouseUp(object sender, MouseEventArgs e)
	{
		textMM5.Text = sub_LabelClick59(textMM5.Text, e.Button + "");
	}
	private void labelMM6_MouseUp(object sender, MouseEventArgs e)
	{
		textMM6.Text = sub_LabelClick59(textMM6.Text, e.Button + "");
	}
	// 秒・秒クイック時間
	private void labelSS1_MouseUp(object sender, MouseEventArgs e)
	{
		textSS1.Text = sub_LabelClick59(textSS1.Text, e.Button + "");
	}
	private void labelSS2_MouseUp(object sender, MouseEventArgs e)
	{
		textSS2.Text = sub_LabelClick59(textSS2.Text, e.Button + "");
	}
	private void labelSS3_MouseUp(object sender, MouseEventArgs e)
	{
		textSS3.Text = sub_LabelClick59(textSS3.Text, e.Button + "");
	}
	private void labelSS4_MouseUp(object sender, MouseEventArgs e)
	{
		textSS4.Text = sub_LabelClick59(textSS4.Text, e.Button + "");
	}
	private void labelSS5_MouseUp(object sender, MouseEventArgs e)
	{
		textSS5.Text = sub_LabelClick59(textSS5.Text, e.Button + "");
	}
	private void labelSS6_MouseUp(object sender, MouseEventArgs e)
	{
		textSS6.Text = sub_LabelClick59(textSS6.Text, e.Button + "");
	}

	/// <summary>
	/// Left adds 1, Right subtracts 1 and Middle adds 10, then the result wraps. "00" with Right
	/// gives 99; "95" with Middle gives 105, which becomes 0, not 5.
	/// </summary>
	private string sub_LabelClick99(string TextData, string MouseBt)
	{
		int aCd1 = sc.aCnvToInt32(TextData);
		if (MouseBt == "Left") { aCd1++; }
		if (MouseBt == "Right") { aCd1--; }
		if (MouseBt == "Middle") { aCd1 = aCd1 + 10; }
		if (aCd1 < 0) { aCd1 = 99; }
		if(aCd1 > 99) { aCd1 = 0; }
		return sc.aLeftZeroInt(aCd1, 2);
	}
	/// <summary>
	/// Wraps at 59: "00" with Right gives 59, and "55" with Middle gives 65, which becomes 0.
	/// </summary>
	private string sub_LabelClick59(string TextData, string MouseBt)
	{
		int aCd1 = sc.aCnvToInt32(TextData);
		if (MouseBt == "Left") { aCd1++; }
		if (MouseBt == "Right") { aCd1--; }
		if (MouseBt == "Middle") { aCd1 = aCd1 + 10; }
		if (aCd1 < 0) { aCd1 = 59; }
		if(aCd1 > 59) { aCd1 = 0; }
		return sc.aLeftZeroInt(aCd1, 2);
	}

	//ヘルプフォーム起動
	private void sub_HelpFormOpen(string ApliCodeName)
	{
		// Title written to the temp file and used as the duplicate-open check name.
		string aApliName = "ヘルプ";

		//二重起動阻止のチェック
		if (sc.FormOpenZumiCheck_Open(ApliCodeName, aApliName, 10) == false)
		{
			// Returns without creating anything when the open check fails.
			return;
		}

		// 位置を定義するafiファイルの作成
		sc.aAfiSet(sc.GetArcFolder_Temp("F000"), "HelpForm.tmp", 15);
		sc.aAfiWriteM("FormTitle", aApliName);	 //タイトル
		sc.aAfiWriteM("FormLeft", "50");    // X座標
		sc.aAfiWriteM("FormTop", "50");		// Y座標
		sc.aAfiWriteM("TopMost", "1");		// 最前面（0ならなし）
		sc.aAfiWriteM("ShowInTask", "1");	// タスクバーに表示（0なら表示なし）

		sc.aAfiWriteM("FolderName", "");			//フォルダー名を記述
		sc.aAfiWriteM("FileName", "HelpM2.art");	//ファイル名を記述

		sc.aAfiWriteM("ApliCodeName", ApliCodeName);	//アプリコード

		// X_Help2をモーダレスで立ち上げる
		X_Help2 newform = new X_Help2();
		// Modeless, so this dialog stays usable while help is open.
		newform.Show();
	}

//情報フォルダを開く隠し操作
	//「バージョン」を所定の順にマウスでクリック
	private void labelVersion_MouseDown(object sender, MouseEventArgs e)
	{
		// The button name is built as in the label handlers. The info folder is opened only when
		// this check returns true.
		if (sc.sAngou_ClickOpen(e.Button+"","4111") == true)
		{
			sc.aStartExeName(gArcInfoFolder);
		}
	}
}
}
