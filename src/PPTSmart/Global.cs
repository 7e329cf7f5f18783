/*
 * Collects the protocol codes and process-wide state for the PC side of a presentation remote
 * driven from an Android phone. Two char codes cover the QR-scan handshake. Integer codes
 * 10000–10018 name the messages passed in both directions, such as page jumps, slideshow start and
 * exit, file opening and screen blocking. String constants name the stored settings, and the port
 * defaults to 52555. Static fields hold the active Presentation, the connected flag and the client
 * Socket, so any code in the process can read and replace them.
 */
using Microsoft.Office.Interop.PowerPoint;
using System.Net.Sockets;

namespace PPTSmart
{
	/// <summary>
	/// Its const members are compiled into each caller, while its static fields form a single
	/// mutable state shared across the process.
	/// </summary>
	class Global
	{

        //MSG_SCAN 是安卓端扫描二维码后发送来的指令，用于判断当前是否是安装了该助手的PC
        public const char MSG_SCAN = '?';

        //MSG_SCAN_OK 是安卓端扫描二维码并获得服务端的ip和端口信息然后发送来的指令，用于确定连接
        public const char MSG_SCAN_OK = '!';

        //MSG_START是同步连接最初的指令，此指令不紧要
        public const int MSG_START = 10000;

        //MSG_PPTINFO用于告诉安卓端一共有多少页，便于安卓端设置进度条并知晓何时是最后一页
        public const int MSG_PPTINFO = 10001;

        //MSG_SLIDES_NOTE用于告诉安卓端一共有多少页，缩略图以及演讲者备用稿，便于安卓端展示
        public const int MSG_SLIDES_NOTE = 10002;

        //MSG_SLIDES_ALL用于告诉安卓端一共有多少页，缩略图，便于安卓端展示缩略图列表
        public const int MSG_SLIDES_ALL = 10003;

        //以下说明均为安卓端向PC发送的指令

        //MSG_SHOWPPT用于放映播放PPT
        public const int MSG_SHOWPPT = 10004;

        //MSG_GOTOPAGE最精确的跳页指令，只要参数传一个数字来指定第几页即可，例如：MSG_GOTOPAGE3表示跳到第三页
        public const int MSG_GOTOPAGE = 10005;

		//MSG_PAGE_PRE 上一页
		public const int MSG_PAGE_PRE = 10006;

		//MSG_PAGE_NEXT 下一页
		public const int MSG_PAGE_NEXT = 10007;

        //MSG_CONNECTED连接
        public const int MSG_CONNECTED = 10008;

        //MSG_DISCONNECTED断开
        public const int MSG_DISCONNECTED = 10009;

        //MSG_SHOW_EXIT 退出放映
        public const int MSG_SHOW_EXIT = 10010;

        //MSG_OPEN_FILE 打开ppt
        public const int MSG_OPEN_FILE = 10011;

		//MSG_OPEN_FILE_FAIL 打开ppt失败
		public const int MSG_OPEN_FILE_FAIL = 10012;

		//MSG_OPEN_FILE_SUCCESS 打开ppt成功
		public const int MSG_OPEN_FILE_SUCCESS = 10013;

        //MSG_BLOCK_SCREEN 屏蔽屏幕
        public const int MSG_BLOCK_SCREEN = 10014;

        //MSG_BLOCK_SCREEN_CANCEL 取消屏蔽屏幕
        public const int MSG_BLOCK_SCREEN_CANCEL = 10015;

		//MSG_MOTION_DOWN 按下鼠标点击屏幕
		public const int MSG_MOTION_DOWN = 10016;

		//MSG_MOTION_MOVE 拖动鼠标点击屏幕
		public const int MSG_MOTION_MOVE = 10017;

		//MSG_MOTION_UP 松开鼠标点击屏幕
		public const int MSG_MOTION_UP = 10018;


        /// <summary>
        /// Setting key names are kept here so every place that reads or writes the settings uses
        /// the same spelling.
        /// </summary>
        public const string CONFIG_KEY_IS_WIFI = "wifi";
		public const string CONFIG_KEY_IS_BLUETOOTH = "bluetooth";
        public const string CONFIG_KEY_IS_SETPORT = "setport";
		public const string CONFIG_KEY_PORTNUM = "port";
        public const string CONFIG_KEY_BOOTSTART = "bootstart";

		//默认端口-设置端口时使用
		public const int PORT_DEFAULT = 52555;


        //用于控制翻页，并在放映时通知安卓端进入第几页幻灯片
        public static Presentation ActivePresentation;

        //获取app名
        public static string APP_NAME = "PPTSmart";

		//获取是否已经连接
		public static bool IS_CONNECTED = false;

		//代表连接的用户句柄
		public static Socket ClientHandler = null;
    }

}
