/*
 * Declares the state and lifetime of a DotNetBar OfficeForm that holds a large set of plain
 * Windows Forms buttons along with styled toolbar buttons, labels, text boxes, a refresh timer and
 * a background loader. Field initializers create a ConnectionHelper and a BackgroundWorker for
 * each form instance before the constructor body runs. The constructor then builds the controls
 * through InitializeComponent and subscribes three handlers of this class to the worker's events.
 * Other code exchanges data with the form through two public fields. Dispose releases the
 * component container and then the base form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmdanhsachban_old : OfficeForm
	{
		/// <summary>
		/// Public field with no initializer, so it stays null until some caller assigns it. Neither
		/// the constructor nor Dispose reads or sets it.
		/// </summary>
		public string taikhoan_danhsachban;

		/// <summary>
		/// Public DataTable that is also null until assigned. Because it is a plain field rather
		/// than a property, a caller can replace it at any moment and the form gets no notification
		/// of the change.
		/// </summary>
		public DataTable dt_refesh;

		/// <summary>
		/// Holds the components that need disposal with the form. It starts null, and Dispose
		/// checks for null, so disposal still succeeds if nothing ever assigns it.
		/// </summary>
		private IContainer Components = null;

		private GroupPanel TableGroupPanel;

		/// <summary>
		/// ButtonX, LabelX and TextBoxX are DotNetBar controls that follow the OfficeForm's
		/// styling. The TableButton fields that follow are ordinary System.Windows.Forms.Button
		/// instances, which do not take that styling by themselves.
		/// </summary>
		private ButtonX ToolbarButton1;

		private ButtonX ToolbarButton2;

		private ButtonX ToolbarButton3;

		private ButtonX ToolbarButton4;

		private LabelX InfoLabel1;

		private LabelX InfoLabel2;

		private TextBoxX InputTextBox1;

		private TextBoxX InputTextBox2;

		/// <summary>
		/// Any control added to a TableLayoutPanel is placed by its row and column cell. A button's
		/// field name therefore says nothing about where it appears.
		/// </summary>
		private TableLayoutPanel TableSlotLayout;

		/// <summary>
		/// The numeric suffixes on these button fields do not form one continuous sequence: 001 to
		/// 033 are followed by 01, 02, 03 and then 037. Code that builds a field or control name
		/// from a counter would not reach every button.
		/// </summary>
		private Button TableButton001;

		private Button TableButton002;

		private Button TableButton003;

		private Button TableButton004;

		private Button TableButton005;

		private Button TableButton006;

		private Button TableButton007;

		private Button TableButton008;

		private Button TableButton009;

		private Button TableButton010;

		private Button TableButton011;

		private Button TableButton012;

		private Button TableButton013;

		private Button TableButton014;

		private Button TableButton015;

		private Button TableButton016;

		private Button TableButton017;

		private Button TableButton018;

		private Button TableButton019;

		private Button TableButton020;

		private Button TableButton021;

		private Button TableButton022;

		private Button TableButton023;

		private Button TableButton024;

		private Button TableButton025;

		private Button TableButton026;

		private Button TableButton027;

		private Button TableButton028;

		private Button TableButton029;

		private Button TableButton030;

		private Button TableButton031;

		private Button TableButton032;

		private Button TableButton033;

		private Button TableButton01;

		private Button TableButton02;

		private Button TableButton03;

		private Button TableButton037;

		private Button TableButton038;

		private Button TableButton039;

		private Button TableButton040;

		private Button TableButton041;

		private Button TableButton042;

		private Button TableButton043;

		private Button TableButton044;

		private Button TableButton045;

		private Button TableButton046;

		private Button TableButton047;

		private Button TableButton048;

		private Button TableButton049;

		private Button TableButton050;

		private Button TableButton051;

		private Button TableButton052;

		private Button TableButton053;

		private Button TableButton054;

		private Button TableButton055;

		private Button TableButton056;

		private Button TableButton057;

		private Button TableButton058;

		private Button TableButton059;

		private Button TableButton060;

		private Button TableButton061;

		private Button TableButton062;

		private Button TableButton063;

		private Button TableButton064;

		private Button TableButton065;

		private Button TableButton066;

		private Button TableButton067;

		private Button TableButton068;

		private Button TableButton069;

		private Button TableButton070;

		private Button TableButton071;

		private Button TableButton072;

		private Button TableButton073;

		private Button TableButton074;

		private Button TableButton075;

		private Button TableButton076;

		private Button TableButton077;

		private Button TableButton078;

		private Button TableButton079;

		private Button TableButton080;

		private Button TableButton081;

		private Button TableButton082;

		private Button TableButton083;

		private Button TableButton084;

		private Button TableButton085;

		private Button TableButton086;

		private Button TableButton087;

		private Button TableButton088;

		private Button TableButton089;

		private Button TableButton090;

		private Button TableButton091;

		private Button TableButton092;

		private Button TableButton093;

		/// <summary>
		/// Suffixes such as 0110, 0210 and 034 sit between unrelated neighbours and fit neither
		/// numeric nor alphabetical order. Treat each name as an opaque identifier when searching
		/// or renaming.
		/// </summary>
		private Button TableButton0110;

		private Button TableButton0210;

		private Button TableButton034;

		private Button TableButton04;

		private Button TableButton05;

		private Button TableButton06;

		private Button TableButton07;

		private Button TableButton08;

		private Button TableButton09;

		private Button TableButton10;

		private Button TableButton104;

		private Button TableButton105;

		private Button TableButton106;

		private Button TableButton107;

		private Button TableButton108;

		private Button TableButton109;

		private Button TableButton110;

		private Button TableButton111;

		private Button TableButton112;

		private Button TableButton113;

		private Button TableButton114;

		private Button TableButton115;

		private Button TableButton116;

		private Button TableButton117;

		private Button TableButton118;

		private Button TableButton119;

		private Button TableButton120;

		private Button TableButton121;

		private Button TableButton122;

		private Button TableButton123;

		private Button TableButton1;

		private Button TableButton125;

		private Button TableButton126;

		private Button TableButton127;

		private Button TableButton128;

		private Button TableButton129;

		private Button TableButton130;

		private Button TableButton131;

		private Button TableButton132;

		private Button TableButton102;

		private Button TableButton11;

		private Button TableButton12;

		private Button TableButton13;

		private Button TableButton137;

		private Button TableButton138;

		private Button TableButton139;

		private Button TableButton140;

		private Button TableButton141;

		private Button TableButton142;

		private Button TableButton143;

		private Button TableButton144;

		private Button TableButton145;

		private Button TableButton146;

		private Button TableButton147;

		private Button TableButton148;

		private Button TableButton149;

		private Button TableButton150;

		private Button TableButton151;

		private Button TableButton152;

		private Button TableButton153;

		private Button TableButton14;

		private Button TableButton155;

		private Button TableButton156;

		private Button TableButton157;

		private Button TableButton158;

		private Button TableButton159;

		private Button TableButton160;

		private Button TableButton161;

		private Button TableButton162;

		private Button TableButton103;

		/// <summary>
		/// Names like TableButton1110 and TableButton1410 differ from TableButton111 and
		/// TableButton141 only by a trailing digit, so a substring search for one also matches the
		/// other.
		/// </summary>
		private Button TableButton1110;

		private Button TableButton124;

		private Button TableButton133;

		private Button TableButton1410;

		private Button TableButton15;

		private Button TableButton16;

		private Button TableButton17;

		private Button TableButton171;

		private Button TableButton172;

		private Button TableButton173;

		private Button TableButton174;

		private Button TableButton175;

		private Button TableButton176;

		private Button TableButton177;

		private Button TableButton178;

		private Button TableButton179;

		private Button TableButton180;

		private Button TableButton181;

		private Button TableButton182;

		private Button TableButton183;

		private Button TableButton0111;

		private Button TableButton0211;

		private Button TableButton035;

		private Button TableButton0410;

		private Button TableButton0510;

		private Button TableButton0610;

		private Button TableButton0710;

		private Button TableButton0810;

		private Button TableButton094;

		private Button TableButton1010;

		private Button TableButton1111;

		private Button TableButton1210;

		private Button TableButton134;

		private Button TableButton1411;

		private Button TableButton154;

		private Button TableButton163;

		private Button TableButton1710;

		private Button TableButton18;

		private Button TableButton19;

		private Button TableButton20;

		private Button TableButton204;

		private Button TableButton205;

		private Button TableButton206;

		private Button TableButton207;

		private Button TableButton208;

		private Button TableButton209;

		private Button TableButton210;

		private Button TableButton211;

		private Button TableButton212;

		private Button TableButton213;

		private Button TableButton214;

		private Button TableButton215;

		private Button TableButton216;

		private Button TableButton217;

		private Button TableButton218;

		private Button TableButton219;

		private Button TableButton220;

		private Button TableButton221;

		private Button TableButton222;

		private Button TableButton223;

		private Button TableButton224;

		private Button TableButton225;

		private Button TableButton226;

		private Button TableButton227;

		private Button TableButton228;

		private Button TableButton229;

		private Button TableButton230;

		private Button TableButton231;

		private Button TableButton232;

		private Button TableButton233;

		private Button TableButton234;

		private Button TableButton235;

		private Button TableButton236;

		private Button TableButton237;

		private Button TableButton238;

		private Button TableButton239;

		private Button TableButton240;

		private Button TableButton241;

		private Button TableButton242;

		private Button TableButton243;

		private Button TableButton0112;

		private Button TableButton0212;

		private Button TableButton036;

		private Button TableButton0411;

		private Button TableButton0511;

		private Button TableButton0611;

		private Button TableButton0711;

		private Button TableButton0811;

		private Button TableButton095;

		private Button TableButton1011;

		private Button TableButton1112;

		private Button TableButton1211;

		private Button TableButton135;

		private Button TableButton1412;

		private Button TableButton1510;

		private Button TableButton164;

		private Button TableButton1711;

		private Button TableButton184;

		private Button TableButton192;

		private Button TableButton202;

		private Button TableButton21;

		private Button TableButton22;

		private Button TableButton23;

		private Button TableButton24;

		private Button TableButton25;

		private Button TableButton26;

		private Button TableButton27;

		private Button TableButton271;

		private Button TableButton272;

		private Button TableButton273;

		private Button TableButton274;

		private Button TableButton275;

		private Button TableButton276;

		private Button TableButton277;

		private Button TableButton278;

		private Button TableButton279;

		private Button TableButton280;

		private Button TableButton281;

		private Button TableButton282;

		private Button TableButton283;

		private Button TableButton284;

		private Button TableButton285;

		private Button TableButton286;

		private Button TableButton287;

		private Button TableButton288;

		private Button TableButton289;

		private Button TableButton290;

		private Button TableButton291;

		private Button TableButton292;

		private Button TableButton293;

		private Button TableButton294;

		private Button TableButton295;

		private Button TableButton296;

		private Button TableButton297;

		private Button TableButton1012;

		private Button TableButton1113;

		private Button TableButton1212;

		private Button TableButton136;

		private Button TableButton1413;

		private Button TableButton1511;

		private Button TableButton165;

		private Button TableButton1712;

		private Button TableButton185;

		private Button TableButton193;

		private Button TableButton203;

		private Button TableButton2110;

		private Button TableButton2210;

		private Button TableButton2310;

		private Button TableButton244;

		private Button TableButton252;

		private Button TableButton262;

		private Button TableButton2710;

		private Button TableButton28;

		private Button TableButton29;

		private Button TableButton318;

		private Button TableButton319;

		private Button TableButton30;

		private Button TableButton321;

		private Button TableButton322;

		private Button TableButton323;

		private Button TableButton324;

		private Button TableButton325;

		private Button TableButton326;

		private Button TableButton327;

		private Button TableButton328;

		private Button TableButton329;

		private Button TableButton330;

		private Button TableButton331;

		private Button TableButton332;

		private Button TableButton333;

		private Button TableButton334;

		private Button TableButton335;

		private Button TableButton336;

		private Button TableButton337;

		private Button TableButton338;

		private Button TableButton339;

		private Button TableButton340;

		/// <summary>
		/// Qualified as System.Windows.Forms.Timer, whose Tick event is raised on the UI thread. A
		/// Tick handler can therefore touch controls directly, but long work inside it blocks the
		/// form.
		/// </summary>
		private System.Windows.Forms.Timer RefreshTimer;

		private TextBoxX FilterTextBox1;

		private TextBoxX FilterTextBox2;

		private TextBoxX FilterTextBox3;

		/// <summary>
		/// Created by a field initializer, so its constructor runs once per form instance, before
		/// InitializeComponent, even if the form is never shown.
		/// </summary>
		private CauHinhSerVer_version2.ConnectionHelper connection = new CauHinhSerVer_version2.ConnectionHelper();

		/// <summary>
		/// Starts as an empty string rather than null, so reading it before any assignment does not
		/// throw on string operations.
		/// </summary>
		private string StatusText = "";

		/// <summary>
		/// Created by a field initializer so that it already exists when the constructor attaches
		/// handlers. A BackgroundWorker throws InvalidOperationException if RunWorkerAsync is
		/// called again while it is still busy, so a second load has to wait until
		/// RunWorkerCompleted fires.
		/// </summary>
		private BackgroundWorker LoadWorker = new BackgroundWorker();

		public frmdanhsachban_old()
		{
			// Runs first, so every control field is set before the worker handlers are attached
			// and before any of them could run.
			InitializeComponent();
			// The DoWork handler runs on a thread-pool thread. It must not touch the form's
			// controls directly and should pass results through the event arguments instead.
			LoadWorker.DoWork += LoadWorker_DoWork;
			// When the worker is started from the UI thread, ProgressChanged is raised back on
			// that thread. Its handler can then update controls with the value passed to
			// ReportProgress.
			LoadWorker.ProgressChanged += LoadWorker_ProgressChanged;
			// RunWorkerCompleted is raised on the starting thread after DoWork returns. An
			// exception thrown in DoWork arrives here in the event arguments' Error property
			// instead of propagating, so the handler is where a failed load shows up.
			LoadWorker.RunWorkerCompleted += LoadWorker_RunWorkerCompleted;
		}

		/// <summary>
		/// Standard Windows Forms dispose pattern: disposing is true when called through Dispose()
		/// or Close, and false when the runtime finalizes the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on the disposing path, because during
			// finalization they may already have been collected. Only Components is released here;
			// fields such as LoadWorker and connection are not disposed by this method.
			if (disposing && Components != null)
			{
				Components.Dispose();
			}
			// Runs on both paths so the base form always releases its window handle and child
			// controls, whether or not Components was set.
			base.Dispose(disposing);
		}
	}
}
