// メーカーのヘルパーライブラリ Com1Handler.dll の代替（stubs/Com1）。
// F915 のフォームが呼ぶメンバーだけを持ち、それぞれ実際の処理をする。
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Com1
{
	public class zClasSc
	{
		private string gAfiFname="";		// aAfiSetで選んだ設定ファイル
		private string gAngou="";			// sAngou_ClickOpenのクリック履歴

		//------------------------------------------
		// Afi（UTF-8、一行に key=value）
		//------------------------------------------
		public void aAfiSet(string Folder,string FileName,int n)
		{
			gAfiFname=Folder+FileName;
		}

		// 先頭が w のデフォルトは w を取って使い、キーがなければファイルにも書く
		public string aAfiReadM(string Key,string Default,int MaxLen)
		{
			bool wWriteFL=aLeftM(Default,1)=="w";
			if(wWriteFL) {
				Default=Default.Substring(1);
			}
			List<string> wLines=sub_AfiLines();
			int ii=sub_AfiIndex(wLines,Key);
			if(ii<0) {
				if(wWriteFL) {
					aAfiWriteM(Key,Default);
				}
				return Default;
			}
			string wData=wLines[ii].Substring(Key.Length+1);
			if(MaxLen>0 & wData.Length>MaxLen) {
				return Default;
			}
			return wData;
		}

		public int aAfiReadN(string Key,string Default,int MaxLen)
		{
			return aCnvToInt32(aAfiReadM(Key,Default,MaxLen));
		}

		public void aAfiWriteM(string Key,string Data)
		{
			List<string> wLines=sub_AfiLines();
			int ii=sub_AfiIndex(wLines,Key);
			if(ii<0) {
				wLines.Add(Key+"="+Data);
			} else {
				wLines[ii]=Key+"="+Data;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(gAfiFname));
			File.WriteAllLines(gAfiFname,wLines.ToArray(),new UTF8Encoding(false));
		}

		public void aAfiWriteN(string Key,int Data)
		{
			aAfiWriteM(Key,Data.ToString());
		}

		private List<string> sub_AfiLines()
		{
			if(File.Exists(gAfiFname)==false) {
				return new List<string>();
			}
			return new List<string>(File.ReadAllLines(gAfiFname,Encoding.UTF8));
		}

		private int sub_AfiIndex(List<string> Lines,string Key)
		{
			return Lines.FindIndex(x => x.StartsWith(Key+"=",StringComparison.Ordinal));
		}

		//------------------------------------------
		// 文字と数値（文字数で数え、短い文字列でも例外にしない）
		//------------------------------------------
		public string aLeftM(string Str,int Len)
		{
			return aMidM(Str,1,Len);
		}

		public string aRightM(string Str,int Len)
		{
			return aMidM(Str,aLenM(Str)-Len+1,Len);
		}

		// Startは1から数える
		public string aMidM(string Str,int Start,int Len)
		{
			Str=Str ?? "";
			int wStart=Math.Max(Start-1,0);
			int wLen=Math.Min(Len-Math.Max(1-Start,0),Str.Length-wStart);
			if(wLen<=0) {
				return "";
			}
			return Str.Substring(wStart,wLen);
		}

		public int aLenM(string Str)
		{
			return (Str ?? "").Length;
		}

		// 1からの位置。なければ0
		public int aInstr(string Str,string Find)
		{
			return (Str ?? "").IndexOf(Find,StringComparison.Ordinal)+1;
		}

		public string aMojiDelSitei(string Str,string Moji)
		{
			return (Str ?? "").Replace(Moji,"");
		}

		// 空や数字でないときは0
		public int aCnvToInt32(string Str)
		{
			int wSu=0;
			int.TryParse((Str ?? "").Trim(),out wSu);
			return wSu;
		}

		// 先頭ゼロ詰め。マイナスは符号を残す
		public string aLeftZeroInt(int Su,int Keta)
		{
			if(Su<0) {
				return "-"+(-(long)Su).ToString().PadLeft(Keta,'0');
			}
			return Su.ToString().PadLeft(Keta,'0');
		}

		// 時刻。末尾はミリ秒の一の位
		public string aTime()
		{
			return DateTime.Now.ToString("HH:mm:ss.fff");
		}

		//------------------------------------------
		// フォルダとファイル（フォルダは区切り文字で終わる）
		//------------------------------------------
		public string GetArcFolder_Info(string ApliCode)
		{
			return sub_Folder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),ApliCode));
		}

		public string GetArcFolder_Temp(string ApliCode)
		{
			return sub_Folder(Path.Combine(Path.GetTempPath(),ApliCode));
		}

		public string GetApliExeFolderPath()
		{
			return sub_Folder(AppDomain.CurrentDomain.BaseDirectory);
		}

		public string GetDiskTopFolder()
		{
			return sub_Folder(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
		}

		private string sub_Folder(string Folder)
		{
			Directory.CreateDirectory(Folder);
			return Folder.TrimEnd(Path.DirectorySeparatorChar)+Path.DirectorySeparatorChar;
		}

		public string GetApliExeFolderFname()
		{
			return Application.ExecutablePath;
		}

		// exeフォルダにある*.lnkのファイル名。なければ""
		public string GetLnkFnameInExeFolder()
		{
			string[] wFiles=Directory.GetFiles(GetApliExeFolderPath(),"*.lnk");
			if(wFiles.Length==0) {
				return "";
			}
			return Path.GetFileName(wFiles[0]);
		}

		public void FileCopy(string FromFname,string ToFname)
		{
			File.Copy(FromFname,ToFname,true);
		}

		//------------------------------------------
		// 画面
		//------------------------------------------
		// 1=幅 2=高さ
		public int GetDisplaySize(int No)
		{
			if(No==1) {
				return Screen.PrimaryScreen.Bounds.Width;
			}
			return Screen.PrimaryScreen.Bounds.Height;
		}

		public int GetFormCaptionHeight()
		{
			return SystemInformation.CaptionHeight;
		}

		// 画面からはみ出さない位置に寄せる
		public int aForm_TopCheck(int ScreenHeight,int FormHeight,int Top,int Minus)
		{
			return sub_Haba(Top,Minus,ScreenHeight-FormHeight);
		}

		public int aForm_LeftCheck(int ScreenWidth,int FormWidth,int Left,int Minus)
		{
			return sub_Haba(Left,Minus,ScreenWidth-FormWidth);
		}

		private int sub_Haba(int Su,int Min,int Max)
		{
			if(Su>Max) {
				Su=Max;
			}
			if(Su<Min) {
				Su=Min;
			}
			return Su;
		}

		//------------------------------------------
		// 開いているフォーム（コード毎の一時フォルダに、開いたプロセスの ID を記録）とプロセス
		//------------------------------------------
		public bool FormOpenZumiCheck_Open(string ApliCode,string FormName,int n)
		{
			string wFname=GetArcFolder_Temp(ApliCode)+FormName+".open";
			int wId;
			if(File.Exists(wFname) && int.TryParse(File.ReadAllText(wFname),out wId)) {
				try {
					Process.GetProcessById(wId);
					return false;
				} catch(ArgumentException) {							// 記録したプロセスは終わっている
				}
			}
			File.WriteAllText(wFname,Process.GetCurrentProcess().Id.ToString());
			return true;
		}

		public void FormOpenZumiCheck_Close(string ApliCode,string FormName,int n)
		{
			File.Delete(GetArcFolder_Temp(ApliCode)+FormName+".open");
		}

		public void FormOpenZumiCheck_Fdel(string ApliCode)
		{
			foreach(string wFname in Directory.GetFiles(GetArcFolder_Temp(ApliCode),"*.open")) {
				File.Delete(wFname);
			}
		}

		// Monoでは mono F915.exe のプロセス名が mono になるので、コマンドラインの exe 名でも数える
		public int GetProcessSu(string ApliCode,int n)
		{
			int wSu=0;
			foreach(Process wPro in Process.GetProcesses()) {
				try {
					if(wPro.ProcessName==ApliCode || Array.Exists(File.ReadAllText("/proc/"+wPro.Id+"/cmdline").Split('\0'),x => Path.GetFileName(x)==ApliCode+".exe")) {
						wSu++;
					}
				} catch(Exception) {									// 終了したプロセス
				}
			}
			return wSu;
		}

		//------------------------------------------
		// 画面表示とシェル
		//------------------------------------------
		public void aMessage(string Msg,string Title)
		{
			MessageBox.Show(Msg,Title);
		}

		public bool aMessageYesNo(string Msg,string Title)
		{
			return MessageBox.Show(Msg,Title,MessageBoxButtons.YesNo)==DialogResult.Yes;
		}

		public void aBeep()
		{
			SystemSounds.Beep.Play();
		}

		public void aSleep(int MiliSec)
		{
			Thread.Sleep(MiliSec);
		}

		// 待たずに鳴らす。音の装置やファイルがなければ鳴らさない
		public void SoundWav(string Fname)
		{
			try {
				new SoundPlayer(Fname).Play();
			} catch(Exception) {
			}
		}

		// URLやフォルダをシステムの既定の方法（xdg-open）で開く
		public void aStartExeName(string Target)
		{
			Process.Start(new ProcessStartInfo("xdg-open","\""+Target+"\"") { UseShellExecute=false });
		}

		// 整数でmin～maxならfalse。違えば近い値をTextに入れてtrue（数字でなければ0とみなす）
		public bool TextSujiHaniCheck(ref string Text,int Min,int Max)
		{
			int wSu=0;
			if(int.TryParse((Text ?? "").Trim(),out wSu) & Min<=wSu & wSu<=Max) {
				return false;
			}
			Text=sub_Haba(wSu,Min,Max).ToString();
			return true;
		}

		// クリック順の鍵。MouseButtonsの値の先頭16進数字（Left=1 Right=2 Middle=4）を並べる
		public bool sAngou_ClickOpen(string Button,string Angou)
		{
			int wBt=(int)(MouseButtons)Enum.Parse(typeof(MouseButtons),Button);
			gAngou=aRightM(gAngou+wBt.ToString("X").Substring(0,1),Angou.Length);
			if(gAngou==Angou) {
				gAngou="";
				return true;
			}
			return false;
		}
	}
}
