// メーカーのヘルパーライブラリ Com1Handler.dll の代替（stubs/Com1）のヘルプ画面。
// HelpForm.tmp に書かれたタイトル・位置・ファイルを読み、そのテキストを読み取り専用で表示する。
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Com1
{
	public class X_Help2 : Form
	{
		private TextBox textHelp;
		private zClasSc sc=new zClasSc();

		private string gApliCodeName="";		// 閉じるときの二重起動解除用
		private string gFormTitle="";

		public X_Help2()
		{
			sc.aAfiSet(sc.GetArcFolder_Temp("F000"),"HelpForm.tmp",15);
			gFormTitle=sc.aAfiReadM("FormTitle","",0);
			gApliCodeName=sc.aAfiReadM("ApliCodeName","",0);
			string wFolder=sc.aAfiReadM("FolderName","",0);
			if(wFolder=="") {								// 空ならexeのフォルダ
				wFolder=sc.GetApliExeFolderPath();
			}

			this.textHelp=new TextBox();
			this.textHelp.Dock=DockStyle.Fill;
			this.textHelp.Multiline=true;
			this.textHelp.ReadOnly=true;
			this.textHelp.ScrollBars=ScrollBars.Vertical;
			this.textHelp.Lines=File.ReadAllLines(wFolder+sc.aAfiReadM("FileName","",0),Encoding.UTF8);

			this.ClientSize=new Size(480,400);
			this.Controls.Add(this.textHelp);
			this.StartPosition=FormStartPosition.Manual;
			this.Location=new Point(sc.aAfiReadN("FormLeft","0",0),sc.aAfiReadN("FormTop","0",0));
			this.TopMost=sc.aAfiReadM("TopMost","0",0)=="1";
			this.ShowInTaskbar=sc.aAfiReadM("ShowInTask","0",0)=="1";
			this.Text=gFormTitle;
			this.Closed+=new EventHandler(this.X_Help2_Closed);
		}

		private void X_Help2_Closed(object sender, EventArgs e)
		{
			sc.FormOpenZumiCheck_Close(gApliCodeName,gFormTitle,10);
		}
	}
}
