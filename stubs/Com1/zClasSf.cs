// メーカーのヘルパーライブラリ Com1Handler.dll の代替（stubs/Com1）。
// Set01 が作るだけで、メンバーは呼ばれない。
namespace Com1
{
	public class zClasSf
	{
	}
}
