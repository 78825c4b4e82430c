/*
 * Holds the fixed values the main window works from: the tweet length limit, the default text box
 * and window sizes with their margins, and the setting strings for the remaining-count format and
 * the window placement. The setting strings are compared in switch statements, so an unknown value
 * takes that switch's default branch.
 */
namespace Foritter
{
	public class Consts
	{
		/// <summary>
		/// 最大入力可能文字数
		/// </summary>
		public const int TWEET_MAX_CHAR = 140;
		
		/// <summary>
		/// textBox内座標からウィンドウ座標への座標補正
		/// </summary>
		public const int DEF_BOX_HM = 6;
		public const int DEF_BOX_WM = 6;
		
		/// <summary>
		/// textBoxの初期サイズ
		/// </summary>
		public const int DEF_BOX_HEIGHT = 19;
		public const int DEF_BOX_WIDTH = 270;
		
		/// <summary>
		/// ウィンドウの初期サイズ
		/// </summary>
		public const int DEF_HEIGHT = 49;
		/// <summary>
		/// The window is 9 wider (279 - 270) and 30 taller (49 - 19) than the text box;
		/// AdjustBoxSize keeps these margins when the box grows.
		/// </summary>
		public const int DEF_WIDTH = 279;
		
		/// <summary>
		/// メッセージボックス内座標からウィンドウ座標への座標補正
		/// </summary>
		public const int DEF_MB_HM = 6;
		public const int DEF_MB_WM = 6;
		
		/// <summary>
		/// タイトル付きメッセージボックスのサイズ
		/// </summary>
		public const int DEF_MBT_HEIGHT = 69;
		public const int DEF_MBT_WIDTH = 282;
		
		/// <summary>
		/// メッセージボックスのサイズ
		/// </summary>
		public const int DEF_MB_HEIGHT = 117;
		public const int DEF_MB_WIDTH = 284;
		
		/// <summary>
		/// 文字数の残り表示
		/// </summary>
		public const string REM_NONE = "NONE";
		/// <summary>
		/// ShowRemainCount treats any value other than these four like TTLREM.
		/// </summary>
		public const string REM_REM = "REM";
		public const string REM_TTL = "TTL";
		public const string REM_TTLREM = "TTLREM";
		
		/// <summary>
		/// ステータスバーに表示する文字
		/// </summary>
		public const string STATUS_TIME_LINE = "タイムライン";
		public const string STATUS_TWEET = "つぶやく";
		public const string STATUS_REPLY = "返信";
		public const string STATUS_RETWEET = "リツイート";

		/// <summary>
		/// ウィンドウ表示切替のボタンに表示する文字
		/// </summary>
		public const string TOGGLE_HIDE = "隠す";
		public const string TOGGLE_SHOW = "表示する";
		
		/// <summary>
		/// ウィンドウ表示位置の設定値
		/// </summary>
		public const string POSITION_MOUSE = "MOUSE";
		/// <summary>
		/// ToggleHideShow centres the window for any value not listed here.
		/// </summary>
		public const string POSITION_LU = "LU";
		public const string POSITION_U = "U";
		public const string POSITION_RU = "RU";
		public const string POSITION_L = "L";
		public const string POSITION_C = "C";
		public const string POSITION_R = "R";
		public const string POSITION_LD = "LD";
		public const string POSITION_D = "D";
		public const string POSITION_RD = "RD";
	}
}
