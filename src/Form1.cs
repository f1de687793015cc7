/*
 * Builds the main window of a question trainer for job interviews and holds its state.
 * InitializeComponent creates the menus, a DataSet with one table (int columns id, type, qg and
 * questionNo, plus text columns question, answer, vs1 to vs4 and popup) and every control, and it
 * wires their events. The constructor then sets the current question, group and type to 1. It
 * builds index arrays over the numbered buttons, calls startGetDataStartInfo and stretches the
 * start panel over the whole client area.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace MELNOLIX
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Suggestion buttons carry Tags "0" to "4". The five suggestion text boxes all share
		/// location (130,20) and size 580x130, so they sit stacked on one spot.
		/// </summary>
		private System.Windows.Forms.Button buttonVorschlag1;
		private System.Windows.Forms.Button buttonVorschlag2;
		private System.Windows.Forms.Button buttonVorschlag3;
		private System.Windows.Forms.Button buttonVorschlag4;
		/// <summary>
		/// The applicant-type buttons carry Tags "1" to "4"; iAktType starts at 1, which matches
		/// the first of them.
		/// </summary>
		private System.Windows.Forms.Button buttonTypeMA;
		private System.Windows.Forms.Button buttonTypeFK;
		private System.Windows.Forms.Button buttonTypeAZ;
		private System.Windows.Forms.Button buttonTypeHA;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonSave;
		/// <summary>
		/// textBoxFrage, textBoxAntwort, button1 and buttonVorschlagUebernahme share the Tag
		/// "edit", which sets them apart from the other controls.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxFrage;
		private System.Windows.Forms.TextBox textBoxAntwort;
		private System.Windows.Forms.Button buttonVorschlag0;
		private System.Windows.Forms.Button buttonVorschlagUebernahme;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonBack;
		private	System.Windows.Forms.Button buttonForward;
		private System.Windows.Forms.Button InfoButton;
		private System.Windows.Forms.GroupBox groupBox11;
		private MainMenu mainMenu1;
		private MenuItem menuItem1;
		private System.Windows.Forms.Button buttonQ_01;
		private System.Windows.Forms.Button buttonQ_02;
		private System.Windows.Forms.Button buttonQ_03;
		private System.Windows.Forms.Button buttonQ_05;
		private System.Windows.Forms.Button buttonQ_06;
		private System.Windows.Forms.Button buttonQ_07;
		private System.Windows.Forms.Button buttonQ_08;
		private System.Windows.Forms.Button buttonQ_09;
		private System.Windows.Forms.Button buttonQ_10;
		private System.Windows.Forms.Button buttonQ_11;
		private System.Windows.Forms.Button buttonQ_12;
		private System.Windows.Forms.Button buttonQ_13;
		private System.Windows.Forms.Button buttonQ_14;
		private System.Windows.Forms.Button buttonQ_04;
		private System.Windows.Forms.Button buttonQ_15;
		private System.Windows.Forms.Button buttonQ_16;
		private System.Windows.Forms.Button buttonQ_17;
		private System.Windows.Forms.Button buttonQ_18;
		private System.Windows.Forms.Button buttonQ_19;
		/// <summary>
		/// Indexed by question number: slots 1 to 19 hold buttonQ_01 to buttonQ_19, and slot 0
		/// holds a separate Button that is never added to the form.
		/// </summary>
		private System.Windows.Forms.Button[] buttonQ;
		private System.Windows.Forms.Button buttonQG_01;
		private System.Windows.Forms.Button buttonQG_03;
		private System.Windows.Forms.Button buttonQG_04;
		private System.Windows.Forms.Button buttonQG_05;
		private System.Windows.Forms.Button buttonQG_06;
		private System.Windows.Forms.Button buttonQG_07;
		private System.Windows.Forms.Button buttonQG_08;
		private System.Windows.Forms.Button buttonQG_09;
		private System.Windows.Forms.Button buttonQG_10;
		private System.Windows.Forms.Button buttonQG_11;
		private System.Windows.Forms.Button buttonQG_12;
		/// <summary>
		/// Slots 1 to 12 hold buttonQG_01 to buttonQG_12. The array index is not the button's Tag:
		/// buttonQG_03 sits at index 3 but has Tag "21".
		/// </summary>
		private System.Windows.Forms.Button[] buttonQG;
		/// <summary>
		/// Array lengths, set to 20 and 13, which is one more than the button counts because index
		/// 0 is a placeholder.
		/// </summary>
		private int iQZ, iQGZ;
		/// <summary>
		/// The constructor sets iAktQ, iAktQG and iAktType to 1; iAktQG_Button is left at its
		/// default of 0.
		/// </summary>
		private int iAktQ, iAktQG, iAktQG_Button, iAktType;
		private InfoPopup IP;
		private string strPopup;
		private InfoPopupTrigon IPTrigon;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn type;
		private System.Data.DataColumn QG;
		private System.Data.DataColumn Question;
		private System.Data.DataColumn Answer;
		private System.Data.DataColumn VS1;
		private System.Data.DataColumn VS2;
		private System.Data.DataColumn VS3;
		private System.Data.DataColumn VS4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private byte[] Key = new byte[]{0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10};
		private byte[] IV = new byte[]{1, 2, 3, 4, 5, 6, 7, 8, 9, 16, 17, 18, 19, 20, 21, 22};

		private bool bGBA = false;
		private string strUser = "";
		private bool bFullVersion = false;

		/// <summary>
		/// Holds the single table TableQT, whose columns are defined in InitializeComponent.
		/// </summary>
		public System.Data.DataSet dataSetQT;
		private System.Windows.Forms.MenuItem menuItemKR;
		private System.Windows.Forms.MenuItem menuItemViI;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Data.DataTable TableQT;
		private System.Data.DataColumn Popup;

		private TextBox textBoxVorschlag1;
		private TextBox textBoxVorschlag4;
		private TextBox textBoxVorschlag3;
		private TextBox textBoxVorschlag2;
		private TextBox textBoxVorschlag0;

		private int iID;
		private System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Button buttonQG_02;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;
		private string strFilePath;
		private string strFileName;
		private MenuItem menuItemNew;
		private MenuItem menuItemOpen;
		private MenuItem menuItemSave;
		private MenuItem menuItemPrint;
		private MenuItem menuItemExit;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItemAAt;
		private MenuItem menuItem5;
		private MenuItem menuItemInfo;
		private MenuItem menuItemWP;
		private MenuItem menuItemDL;
		private MenuItem menuItemANb;
		private MenuItem menuItem7;
		private Label labelFragenFuer;
		private Label label2;
		private Label label3;
		private Label label4;
		private Panel panelLogo;
		private PictureBox pictureBox1;
		private MenuItem menuItem4;
		private Label label5;
		private Panel panelStart;
		private Panel panel1;
		private Button buttonExit;
		private PictureBox pictureBox2;
		private Panel panel2;
		private PictureBox pictureBox3;
		private MenuItem menuItem6;
		private bool bStarted = false;
		private bool bSaved = false;
		private Label label6;
		private Label label7;
		private MenuItem menuItemAnleitung;
		private MenuItem menuItem9;
		/// <summary>
		/// Created unsignaled, so the first WaitOne on it blocks until some code calls Set.
		/// </summary>
		private System.Threading.AutoResetEvent autoEvent = new System.Threading.AutoResetEvent(false);
		private int iMH = 0;

		private bool bSaveAs = false;
		private bool bEdit = false;
		private System.Data.DataColumn dataColumn2;
		private MenuItem menuItem8;
		private MenuItem menuItem10;
		private MenuItem menuItem11;
		private Label demoLabel1;
		private PictureBox demoPictureBox1;
		private LinkLabel linkLabelVorschlag;
		private InfoPopupBradavan IPBradavan;

		/// <summary>
		/// InitializeComponent must run first, because every later line reads fields that it
		/// assigns, and those fields are null before it runs.
		/// </summary>
		public Form1()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//

			InitializeComponent();

			// strFileName is not set here, so it stays null until assigned.
			strFilePath = "";

			iAktQ = 1;
			iAktQG = 1;
			iAktType = 1;
			// Default text that is kept until other text replaces it.
			strPopup = "Keine Information.";

			iQZ = 20;
			buttonQ = new Button[iQZ];
			// Every slot is filled first, so slot 0 is never null; slots 1 to 19 are then
			// overwritten with the designer buttons.
			for( int i = 0; i < iQZ; i++ ) { buttonQ[i] = new Button(); }
			buttonQ[1] = buttonQ_01;
			buttonQ[2] = buttonQ_02;
			// Sets the same Tag "2" that InitializeComponent already gave buttonQ_02.
			buttonQ[2].Tag = "2";
			buttonQ[3] = buttonQ_03;
			buttonQ[4] = buttonQ_04;
			buttonQ[5] = buttonQ_05;
			buttonQ[6] = buttonQ_06;
			buttonQ[7] = buttonQ_07;
			buttonQ[8] = buttonQ_08;
			buttonQ[9] = buttonQ_09;
			buttonQ[10] = buttonQ_10;
			buttonQ[11] = buttonQ_11;
			buttonQ[12] = buttonQ_12;
			buttonQ[13] = buttonQ_13;
			buttonQ[14] = buttonQ_14;
			buttonQ[15] = buttonQ_15;
			buttonQ[16] = buttonQ_16;
			buttonQ[17] = buttonQ_17;
			buttonQ[18] = buttonQ_18;
			buttonQ[19] = buttonQ_19;

			// 13 slots: a placeholder at index 0 plus the twelve group buttons.
			iQGZ = 13;
			buttonQG = new Button[iQGZ];
			for( int i = 0; i < iQGZ; i++ ) { buttonQG[i] = new Button(); }
			buttonQG[1] = buttonQG_01;
			buttonQG[2] = buttonQG_02;
			buttonQG[3] = buttonQG_03;
			buttonQG[4] = buttonQG_04;
			buttonQG[5] = buttonQG_05;
			buttonQG[6] = buttonQG_06;
			buttonQG[7] = buttonQG_07;
			buttonQG[8] = buttonQG_08;
			buttonQG[9] = buttonQG_09;
			buttonQG[10] = buttonQG_10;
			buttonQG[11] = buttonQG_11;
			buttonQG[12] = buttonQG_12;

			// Matches the title that InitializeComponent sets.
			this.Text = "FrageTrainer";

			// Runs only after the button arrays and the current indices above are in place.
			startGetDataStartInfo();

			// 1002x688 equals ClientSize, so the panel covers the whole window. panelStart was
			// added to Controls after demoLabel1 and demoPictureBox1 but before the group boxes,
			// so it lies above everything except those two demo controls.
			panelStart.Width = 1002;
			panelStart.Height = 688;
			this.BackColor = SystemColors.Control;

			// Roughly centres the 580x320 logo panel inside 1002x688: (1002-580)/2 = 211 and
			// (688-320)/2 = 184.
			panelLogo.Location = new Point(210, 182);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called directly; in that case the component
			// container is released as well.
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check keeps the call off a
				// null reference.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class releases the form's own handle and its child controls whatever the
			// value of disposing.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemSave = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemPrint = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItemAAt = new System.Windows.Forms.MenuItem();
			this.menuItemViI = new System.Windows.Forms.MenuItem();
			this.menuItemKR = new System.Windows.Forms.MenuItem();
			this.menuItemANb = new System.Windows.Forms.MenuItem();
			this.menuItemWP = new System.Windows.Forms.MenuItem();
			this.menuItemDL = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemAnleitung = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItemInfo = new System.Windows.Forms.MenuItem();
			this.dataSetQT = new System.Data.DataSet();
			this.TableQT = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.type = new System.Data.DataColumn();
			this.QG = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.Question = new System.Data.DataColumn();
			this.Answer = new System.Data.DataColumn();
			this.VS1 = new System.Data.DataColumn();
			this.VS2 = new System.Data.DataColumn();
			this.VS3 = new System.Data.DataColumn();
			this.VS4 = new System.Data.DataColumn();
			this.Popup = new System.Data.DataColumn();
			this.panelStart = new System.Windows.Forms.Panel();
			this.panelLogo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.demoLabel1 = new System.Windows.Forms.Label();
			this.demoPictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonQG_01 = new System.Windows.Forms.Button();
			this.buttonQG_02 = new System.Windows.Forms.Button();
			this.buttonQG_03 = new System.Windows.Forms.Button();
			this.buttonQG_04 = new System.Windows.Forms.Button();
			this.buttonQG_05 = new System.Windows.Forms.Button();
			this.buttonQG_06 = new System.Windows.Forms.Button();
			this.buttonQG_07 = new System.Windows.Forms.Button();
			this.buttonQG_08 = new System.Windows.Forms.Button();
			this.buttonQG_09 = new System.Windows.Forms.Button();
			this.buttonQG_10 = new System.Windows.Forms.Button();
			this.buttonQG_11 = new System.Windows.Forms.Button();
			this.buttonQG_12 = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonTypeMA = new System.Windows.Forms.Button();
			this.buttonTypeFK = new System.Windows.Forms.Button();
			this.buttonTypeHA = new System.Windows.Forms.Button();
			this.buttonTypeAZ = new System.Windows.Forms.Button();
			this.labelFragenFuer = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonQ_01 = new System.Windows.Forms.Button();
			this.buttonQ_02 = new System.Windows.Forms.Button();
			this.buttonQ_03 = new System.Windows.Forms.Button();
			this.buttonQ_04 = new System.Windows.Forms.Button();
			this.buttonQ_05 = new System.Windows.Forms.Button();
			this.buttonQ_06 = new System.Windows.Forms.Button();
			this.buttonQ_07 = new System.Windows.Forms.Button();
			this.buttonQ_08 = new System.Windows.Forms.Button();
			this.buttonQ_09 = new System.Windows.Forms.Button();
			this.buttonQ_10 = new System.Windows.Forms.Button();
			this.buttonQ_11 = new System.Windows.Forms.Button();
			this.buttonQ_12 = new System.Windows.Forms.Button();
			this.buttonQ_13 = new System.Windows.Forms.Button();
			this.buttonQ_14 = new System.Windows.Forms.Button();
			this.buttonQ_15 = new System.Windows.Forms.Button();
			this.buttonQ_16 = new System.Windows.Forms.Button();
			this.buttonQ_17 = new System.Windows.Forms.Button();
			this.buttonQ_18 = new System.Windows.Forms.Button();
			this.buttonQ_19 = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonForward = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBoxFrage = new System.Windows.Forms.TextBox();
			this.InfoButton = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.textBoxAntwort = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.buttonVorschlag0 = new System.Windows.Forms.Button();
			this.buttonVorschlag1 = new System.Windows.Forms.Button();
			this.buttonVorschlag2 = new System.Windows.Forms.Button();
			this.buttonVorschlag3 = new System.Windows.Forms.Button();
			this.buttonVorschlag4 = new System.Windows.Forms.Button();
			this.textBoxVorschlag0 = new System.Windows.Forms.TextBox();
			this.textBoxVorschlag1 = new System.Windows.Forms.TextBox();
			this.textBoxVorschlag2 = new System.Windows.Forms.TextBox();
			this.textBoxVorschlag3 = new System.Windows.Forms.TextBox();
			this.textBoxVorschlag4 = new System.Windows.Forms.TextBox();
			this.buttonVorschlagUebernahme = new System.Windows.Forms.Button();
			this.linkLabelVorschlag = new System.Windows.Forms.LinkLabel();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataSetQT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TableQT)).BeginInit();
			this.panelStart.SuspendLayout();
			this.panelLogo.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem1,
			this.menuItem12,
			this.menuItem5});
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = false;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItemNew,
			this.menuItemOpen,
			this.menuItemSave,
			this.menuItem4,
			this.menuItem2,
			this.menuItemPrint,
			this.menuItem3,
			this.menuItemExit});
			this.menuItem1.Text = "&Datei";
			// 
			// menuItemNew
			// 
			this.menuItemNew.Text = "&Neu";
			this.menuItemNew.Click += new System.EventHandler(this.menuButton_New_Click);
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Text = "Ö&ffnen...";
			this.menuItemOpen.Click += new System.EventHandler(this.menuButton_Open_Click);
			// 
			// menuItemSave
			// 
			this.menuItemSave.Text = "&Speichern";
			this.menuItemSave.Click += new System.EventHandler(this.menuButton_Save_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Speichern &unter...";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "-";
			// 
			// menuItemPrint
			// 
			this.menuItemPrint.Text = "&Drucken";
			this.menuItemPrint.Click += new System.EventHandler(this.menuButton_Print_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "-";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Text = "&Beenden";
			this.menuItemExit.Click += new System.EventHandler(this.menuButton_Exit_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Enabled = false;
			this.menuItem12.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItemAAt,
			this.menuItemViI,
			this.menuItemKR,
			this.menuItemANb,
			this.menuItemWP,
			this.menuItemDL});
			this.menuItem12.Text = "D&okumente";
			// 
			// menuItemAAt
			// 
			this.menuItemAAt.Enabled = false;
			this.menuItemAAt.Text = "Ablauf eines Auswahlgesprächs";
			this.menuItemAAt.Click += new System.EventHandler(this.menuButton_AAt_Click);
			// 
			// menuItemViI
			// 
			this.menuItemViI.Enabled = false;
			this.menuItemViI.Text = "Vorbereitung des Interviews";
			this.menuItemViI.Click += new System.EventHandler(this.menuButton_ViI_Click);
			// 
			// menuItemKR
			// 
			this.menuItemKR.Enabled = false;
			this.menuItemKR.Text = "Kommunikationsregeln";
			this.menuItemKR.Click += new System.EventHandler(this.menuButton_KR_Click);
			// 
			// menuItemANb
			// 
			this.menuItemANb.Text = "Auswertung und Nachbereitung";
			this.menuItemANb.Click += new System.EventHandler(this.menuButton_ANb_Click);
			// 
			// menuItemWP
			// 
			this.menuItemWP.Text = "Protokollvorlage";
			this.menuItemWP.Click += new System.EventHandler(this.menuButton_WP_Click);
			// 
			// menuItemDL
			// 
			this.menuItemDL.Text = "Dienstleistungen";
			this.menuItemDL.Click += new System.EventHandler(this.menuItem11_Click_1);
			// 
			// menuItem5
			// 
			this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItemAnleitung,
			this.menuItem7,
			this.menuItem6,
			this.menuItem8,
			this.menuItem10,
			this.menuItem9,
			this.menuItem11,
			this.menuItemInfo});
			this.menuItem5.Text = "&Hilfe";
			// 
			// menuItemAnleitung
			// 
			this.menuItemAnleitung.Text = "&Anleitung";
			this.menuItemAnleitung.Click += new System.EventHandler(this.menuItemAnleitung_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "-";
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = false;
			this.menuItem6.Text = "FrageTrainer im Internet";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "Support im Internet";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Text = "Service und Support";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "&Freischalten...";
			this.menuItem9.Click += new System.EventHandler(this.menuButton_Reg_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "Über den &Hersteller";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItemInfo
			// 
			this.menuItemInfo.Text = "&Info";
			this.menuItemInfo.Click += new System.EventHandler(this.menuButton_Info_Click);
			// 
			// dataSetQT
			// 
			this.dataSetQT.DataSetName = "DataSetQT";
			this.dataSetQT.Tables.AddRange(new System.Data.DataTable[] {
			this.TableQT});
			// 
			// TableQT
			// 
			this.TableQT.Columns.AddRange(new System.Data.DataColumn[] {
			this.dataColumn1,
			this.type,
			this.QG,
			this.dataColumn2,
			this.Question,
			this.Answer,
			this.VS1,
			this.VS2,
			this.VS3,
			this.VS4,
			this.Popup});
			this.TableQT.TableName = "TableQT";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "id";
			this.dataColumn1.DataType = typeof(int);
			// 
			// type
			// 
			this.type.ColumnName = "type";
			this.type.DataType = typeof(int);
			// 
			// QG
			// 
			this.QG.ColumnName = "qg";
			this.QG.DataType = typeof(int);
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "questionNo";
			this.dataColumn2.DataType = typeof(int);
			// 
			// Question
			// 
			this.Question.ColumnName = "question";
			// 
			// Answer
			// 
			this.Answer.ColumnName = "answer";
			// 
			// VS1
			// 
			this.VS1.ColumnName = "vs1";
			// 
			// VS2
			// 
			this.VS2.ColumnName = "vs2";
			// 
			// VS3
			// 
			this.VS3.ColumnName = "vs3";
			// 
			// VS4
			// 
			this.VS4.ColumnName = "vs4";
			// 
			// Popup
			// 
			this.Popup.ColumnName = "popup";
			// 
			// panelStart
			// 
			this.panelStart.BackColor = System.Drawing.Color.White;
			this.panelStart.Controls.Add(this.panelLogo);
			// 
			// panelStart
			// 
			this.panelStart.Location = new System.Drawing.Point(0, 0);
			this.panelStart.Name = "panelStart";
			this.panelStart.Size = new System.Drawing.Size(1002, 688);
			this.panelStart.MouseHover += new System.EventHandler(this.panelStart_MouseHover);
			// 
			// panelLogo
			// 
			this.panelLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelLogo.Controls.Add(this.label6);
			this.panelLogo.Controls.Add(this.label5);
			this.panelLogo.Controls.Add(this.pictureBox1);
			// 
			// panelLogo
			// 
			this.panelLogo.Name = "panelLogo";
			this.panelLogo.Size = new System.Drawing.Size(580, 320);
			this.panelLogo.Click += new System.EventHandler(this.panelLogo_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(20, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 120);
			this.pictureBox1.Click += new System.EventHandler(this.panelLogo_Click);
			this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(160, 50);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(400, 50);
			this.label5.Text = "FrageTrainer";
			this.label5.Click += new System.EventHandler(this.panelLogo_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(20, 200);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(540, 60);
			this.label6.Text = "Fragen für das Vorstellungsgespräch\n\nKlicken Sie hier, um zu beginnen.";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label6.Click += new System.EventHandler(this.panelLogo_Click);
			// 
			// demoLabel1
			// 
			this.demoLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.demoLabel1.ForeColor = System.Drawing.Color.Red;
			this.demoLabel1.Location = new System.Drawing.Point(760, 10);
			this.demoLabel1.Name = "demoLabel1";
			this.demoLabel1.Size = new System.Drawing.Size(190, 20);
			this.demoLabel1.Text = "DEMOVERSION - jetzt freischalten";
			this.demoLabel1.Click += new System.EventHandler(this.buyIt_Click);
			// 
			// demoPictureBox1
			// 
			this.demoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.demoPictureBox1.Location = new System.Drawing.Point(956, 4);
			this.demoPictureBox1.Name = "demoPictureBox1";
			this.demoPictureBox1.Size = new System.Drawing.Size(32, 32);
			this.demoPictureBox1.Click += new System.EventHandler(this.buyIt_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonQG_01);
			this.groupBox1.Controls.Add(this.buttonQG_02);
			this.groupBox1.Controls.Add(this.buttonQG_03);
			this.groupBox1.Controls.Add(this.buttonQG_04);
			this.groupBox1.Controls.Add(this.buttonQG_05);
			this.groupBox1.Controls.Add(this.buttonQG_06);
			this.groupBox1.Controls.Add(this.buttonQG_07);
			this.groupBox1.Controls.Add(this.buttonQG_08);
			this.groupBox1.Controls.Add(this.buttonQG_09);
			this.groupBox1.Controls.Add(this.buttonQG_10);
			this.groupBox1.Controls.Add(this.buttonQG_11);
			this.groupBox1.Controls.Add(this.buttonQG_12);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(250, 440);
			this.groupBox1.Text = "Fragengruppen";
			// 
			// buttonQG_01
			// 
			this.buttonQG_01.Location = new System.Drawing.Point(10, 20);
			this.buttonQG_01.Name = "buttonQG_01";
			this.buttonQG_01.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_01.Tag = "1";
			this.buttonQG_01.Text = "Unzulässige Fragen";
			this.buttonQG_01.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_02
			// 
			this.buttonQG_02.Location = new System.Drawing.Point(10, 54);
			this.buttonQG_02.Name = "buttonQG_02";
			this.buttonQG_02.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_02.Tag = "11";
			this.buttonQG_02.Text = "Zulässige Fragen";
			this.buttonQG_02.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_03
			// 
			this.buttonQG_03.Location = new System.Drawing.Point(10, 88);
			this.buttonQG_03.Name = "buttonQG_03";
			this.buttonQG_03.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_03.Tag = "21";
			this.buttonQG_03.Text = "Fragen zur Biografie";
			this.buttonQG_03.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_04
			// 
			this.buttonQG_04.Location = new System.Drawing.Point(10, 122);
			this.buttonQG_04.Name = "buttonQG_04";
			this.buttonQG_04.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_04.Tag = "31";
			this.buttonQG_04.Text = "Fragen zur Selbstwertgefühl";
			this.buttonQG_04.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_05
			// 
			this.buttonQG_05.Location = new System.Drawing.Point(10, 156);
			this.buttonQG_05.Name = "buttonQG_05";
			this.buttonQG_05.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_05.Tag = "32";
			this.buttonQG_05.Text = "Fragen zur emotionalen Stabilität und Wertesystem";
			this.buttonQG_05.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_06
			// 
			this.buttonQG_06.Location = new System.Drawing.Point(10, 190);
			this.buttonQG_06.Name = "buttonQG_06";
			this.buttonQG_06.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_06.Tag = "33";
			this.buttonQG_06.Text = "Test von kognitiven Eigenschaften";
			this.buttonQG_06.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_07
			// 
			this.buttonQG_07.Location = new System.Drawing.Point(10, 224);
			this.buttonQG_07.Name = "buttonQG_07";
			this.buttonQG_07.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_07.Tag = "34";
			this.buttonQG_07.Text = "Fragen zur Motivation";
			this.buttonQG_07.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_08
			// 
			this.buttonQG_08.Location = new System.Drawing.Point(10, 258);
			this.buttonQG_08.Name = "buttonQG_08";
			this.buttonQG_08.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_08.Tag = "41";
			this.buttonQG_08.Text = "Fragen zur Sozialkompetenz";
			this.buttonQG_08.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_09
			// 
			this.buttonQG_09.Location = new System.Drawing.Point(10, 292);
			this.buttonQG_09.Name = "buttonQG_09";
			this.buttonQG_09.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_09.Tag = "51";
			this.buttonQG_09.Text = "Fragen zur Sachkompetenz";
			this.buttonQG_09.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_10
			// 
			this.buttonQG_10.Location = new System.Drawing.Point(10, 326);
			this.buttonQG_10.Name = "buttonQG_10";
			this.buttonQG_10.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_10.Tag = "61";
			this.buttonQG_10.Text = "Fragen zur Handlungskompetenz";
			this.buttonQG_10.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_11
			// 
			this.buttonQG_11.Location = new System.Drawing.Point(10, 360);
			this.buttonQG_11.Name = "buttonQG_11";
			this.buttonQG_11.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_11.Tag = "71";
			this.buttonQG_11.Text = "Fragen zum Unternehmen";
			this.buttonQG_11.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// buttonQG_12
			// 
			this.buttonQG_12.Location = new System.Drawing.Point(10, 394);
			this.buttonQG_12.Name = "buttonQG_12";
			this.buttonQG_12.Size = new System.Drawing.Size(230, 32);
			this.buttonQG_12.Tag = "81";
			this.buttonQG_12.Text = "Spezielle Fragen";
			this.buttonQG_12.Click += new System.EventHandler(this.button_FragenGruppe_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonTypeMA);
			this.groupBox3.Controls.Add(this.buttonTypeFK);
			this.groupBox3.Controls.Add(this.buttonTypeHA);
			this.groupBox3.Controls.Add(this.buttonTypeAZ);
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(8, 456);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(250, 160);
			this.groupBox3.Text = "Bewerber";
			// 
			// buttonTypeMA
			// 
			this.buttonTypeMA.Location = new System.Drawing.Point(10, 20);
			this.buttonTypeMA.Name = "buttonTypeMA";
			this.buttonTypeMA.Size = new System.Drawing.Size(230, 30);
			this.buttonTypeMA.Tag = "1";
			this.buttonTypeMA.Text = "Mitarbeiter";
			this.buttonTypeMA.Click += new System.EventHandler(this.button_Type_Click);
			// 
			// buttonTypeFK
			// 
			this.buttonTypeFK.Location = new System.Drawing.Point(10, 54);
			this.buttonTypeFK.Name = "buttonTypeFK";
			this.buttonTypeFK.Size = new System.Drawing.Size(230, 30);
			this.buttonTypeFK.Tag = "2";
			this.buttonTypeFK.Text = "Führungskräfte";
			this.buttonTypeFK.Click += new System.EventHandler(this.button_Type_Click);
			// 
			// buttonTypeHA
			// 
			this.buttonTypeHA.Location = new System.Drawing.Point(10, 88);
			this.buttonTypeHA.Name = "buttonTypeHA";
			this.buttonTypeHA.Size = new System.Drawing.Size(230, 30);
			this.buttonTypeHA.Tag = "3";
			this.buttonTypeHA.Text = "Hochschulabsolventen";
			this.buttonTypeHA.Click += new System.EventHandler(this.button_Type_Click);
			// 
			// buttonTypeAZ
			// 
			this.buttonTypeAZ.Location = new System.Drawing.Point(10, 122);
			this.buttonTypeAZ.Name = "buttonTypeAZ";
			this.buttonTypeAZ.Size = new System.Drawing.Size(230, 30);
			this.buttonTypeAZ.Tag = "4";
			this.buttonTypeAZ.Text = "Schulabgänger";
			this.buttonTypeAZ.Click += new System.EventHandler(this.button_Type_Click);
			// 
			// labelFragenFuer
			// 
			this.labelFragenFuer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelFragenFuer.Location = new System.Drawing.Point(270, 10);
			this.labelFragenFuer.Name = "labelFragenFuer";
			this.labelFragenFuer.Size = new System.Drawing.Size(480, 24);
			this.labelFragenFuer.Text = "Fragen für Mitarbeiter";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.buttonQ_01);
			this.groupBox4.Controls.Add(this.buttonQ_02);
			this.groupBox4.Controls.Add(this.buttonQ_03);
			this.groupBox4.Controls.Add(this.buttonQ_04);
			this.groupBox4.Controls.Add(this.buttonQ_05);
			this.groupBox4.Controls.Add(this.buttonQ_06);
			this.groupBox4.Controls.Add(this.buttonQ_07);
			this.groupBox4.Controls.Add(this.buttonQ_08);
			this.groupBox4.Controls.Add(this.buttonQ_09);
			this.groupBox4.Controls.Add(this.buttonQ_10);
			this.groupBox4.Controls.Add(this.buttonQ_11);
			this.groupBox4.Controls.Add(this.buttonQ_12);
			this.groupBox4.Controls.Add(this.buttonQ_13);
			this.groupBox4.Controls.Add(this.buttonQ_14);
			this.groupBox4.Controls.Add(this.buttonQ_15);
			this.groupBox4.Controls.Add(this.buttonQ_16);
			this.groupBox4.Controls.Add(this.buttonQ_17);
			this.groupBox4.Controls.Add(this.buttonQ_18);
			this.groupBox4.Controls.Add(this.buttonQ_19);
			this.groupBox4.Controls.Add(this.buttonBack);
			this.groupBox4.Controls.Add(this.buttonForward);
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(270, 40);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(720, 56);
			this.groupBox4.Text = "Fragen";
			// 
			// buttonQ_01
			// 
			this.buttonQ_01.Location = new System.Drawing.Point(10, 20);
			this.buttonQ_01.Name = "buttonQ_01";
			this.buttonQ_01.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_01.Tag = "1";
			this.buttonQ_01.Text = "1";
			this.buttonQ_01.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_02
			// 
			this.buttonQ_02.Location = new System.Drawing.Point(42, 20);
			this.buttonQ_02.Name = "buttonQ_02";
			this.buttonQ_02.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_02.Tag = "2";
			this.buttonQ_02.Text = "2";
			this.buttonQ_02.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_03
			// 
			this.buttonQ_03.Location = new System.Drawing.Point(74, 20);
			this.buttonQ_03.Name = "buttonQ_03";
			this.buttonQ_03.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_03.Tag = "3";
			this.buttonQ_03.Text = "3";
			this.buttonQ_03.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_04
			// 
			this.buttonQ_04.Location = new System.Drawing.Point(106, 20);
			this.buttonQ_04.Name = "buttonQ_04";
			this.buttonQ_04.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_04.Tag = "4";
			this.buttonQ_04.Text = "4";
			this.buttonQ_04.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_05
			// 
			this.buttonQ_05.Location = new System.Drawing.Point(138, 20);
			this.buttonQ_05.Name = "buttonQ_05";
			this.buttonQ_05.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_05.Tag = "5";
			this.buttonQ_05.Text = "5";
			this.buttonQ_05.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_06
			// 
			this.buttonQ_06.Location = new System.Drawing.Point(170, 20);
			this.buttonQ_06.Name = "buttonQ_06";
			this.buttonQ_06.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_06.Tag = "6";
			this.buttonQ_06.Text = "6";
			this.buttonQ_06.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_07
			// 
			this.buttonQ_07.Location = new System.Drawing.Point(202, 20);
			this.buttonQ_07.Name = "buttonQ_07";
			this.buttonQ_07.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_07.Tag = "7";
			this.buttonQ_07.Text = "7";
			this.buttonQ_07.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_08
			// 
			this.buttonQ_08.Location = new System.Drawing.Point(234, 20);
			this.buttonQ_08.Name = "buttonQ_08";
			this.buttonQ_08.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_08.Tag = "8";
			this.buttonQ_08.Text = "8";
			this.buttonQ_08.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_09
			// 
			this.buttonQ_09.Location = new System.Drawing.Point(266, 20);
			this.buttonQ_09.Name = "buttonQ_09";
			this.buttonQ_09.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_09.Tag = "9";
			this.buttonQ_09.Text = "9";
			this.buttonQ_09.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_10
			// 
			this.buttonQ_10.Location = new System.Drawing.Point(298, 20);
			this.buttonQ_10.Name = "buttonQ_10";
			this.buttonQ_10.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_10.Tag = "10";
			this.buttonQ_10.Text = "10";
			this.buttonQ_10.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_11
			// 
			this.buttonQ_11.Location = new System.Drawing.Point(330, 20);
			this.buttonQ_11.Name = "buttonQ_11";
			this.buttonQ_11.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_11.Tag = "11";
			this.buttonQ_11.Text = "11";
			this.buttonQ_11.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_12
			// 
			this.buttonQ_12.Location = new System.Drawing.Point(362, 20);
			this.buttonQ_12.Name = "buttonQ_12";
			this.buttonQ_12.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_12.Tag = "12";
			this.buttonQ_12.Text = "12";
			this.buttonQ_12.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_13
			// 
			this.buttonQ_13.Location = new System.Drawing.Point(394, 20);
			this.buttonQ_13.Name = "buttonQ_13";
			this.buttonQ_13.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_13.Tag = "13";
			this.buttonQ_13.Text = "13";
			this.buttonQ_13.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_14
			// 
			this.buttonQ_14.Location = new System.Drawing.Point(426, 20);
			this.buttonQ_14.Name = "buttonQ_14";
			this.buttonQ_14.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_14.Tag = "14";
			this.buttonQ_14.Text = "14";
			this.buttonQ_14.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_15
			// 
			this.buttonQ_15.Location = new System.Drawing.Point(458, 20);
			this.buttonQ_15.Name = "buttonQ_15";
			this.buttonQ_15.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_15.Tag = "15";
			this.buttonQ_15.Text = "15";
			this.buttonQ_15.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_16
			// 
			this.buttonQ_16.Location = new System.Drawing.Point(490, 20);
			this.buttonQ_16.Name = "buttonQ_16";
			this.buttonQ_16.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_16.Tag = "16";
			this.buttonQ_16.Text = "16";
			this.buttonQ_16.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_17
			// 
			this.buttonQ_17.Location = new System.Drawing.Point(522, 20);
			this.buttonQ_17.Name = "buttonQ_17";
			this.buttonQ_17.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_17.Tag = "17";
			this.buttonQ_17.Text = "17";
			this.buttonQ_17.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_18
			// 
			this.buttonQ_18.Location = new System.Drawing.Point(554, 20);
			this.buttonQ_18.Name = "buttonQ_18";
			this.buttonQ_18.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_18.Tag = "18";
			this.buttonQ_18.Text = "18";
			this.buttonQ_18.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonQ_19
			// 
			this.buttonQ_19.Location = new System.Drawing.Point(586, 20);
			this.buttonQ_19.Name = "buttonQ_19";
			this.buttonQ_19.Size = new System.Drawing.Size(30, 26);
			this.buttonQ_19.Tag = "19";
			this.buttonQ_19.Text = "19";
			this.buttonQ_19.Click += new System.EventHandler(this.button_Frage_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Location = new System.Drawing.Point(630, 20);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(38, 26);
			this.buttonBack.Text = "<";
			this.buttonBack.Click += new System.EventHandler(this.button_Back_Click);
			// 
			// buttonForward
			// 
			this.buttonForward.Location = new System.Drawing.Point(672, 20);
			this.buttonForward.Name = "buttonForward";
			this.buttonForward.Size = new System.Drawing.Size(38, 26);
			this.buttonForward.Text = ">";
			this.buttonForward.Click += new System.EventHandler(this.button_Forward_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.InfoButton);
			this.groupBox5.Controls.Add(this.textBoxFrage);
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(270, 100);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(720, 130);
			this.groupBox5.Text = "Frage";
			// 
			// textBoxFrage
			// 
			this.textBoxFrage.Location = new System.Drawing.Point(10, 20);
			this.textBoxFrage.Multiline = true;
			this.textBoxFrage.Name = "textBoxFrage";
			this.textBoxFrage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxFrage.Size = new System.Drawing.Size(620, 100);
			this.textBoxFrage.Tag = "edit";
			this.textBoxFrage.TextChanged += new System.EventHandler(this.textBoxFrage_TextChanged);
			// 
			// InfoButton
			// 
			this.InfoButton.Location = new System.Drawing.Point(640, 20);
			this.InfoButton.Name = "InfoButton";
			this.InfoButton.Size = new System.Drawing.Size(70, 28);
			this.InfoButton.Text = "Info";
			this.InfoButton.Click += new System.EventHandler(this.button_Info_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.button1);
			this.groupBox6.Controls.Add(this.textBoxAntwort);
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(270, 236);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(720, 200);
			this.groupBox6.Text = "Antwort";
			// 
			// textBoxAntwort
			// 
			this.textBoxAntwort.Location = new System.Drawing.Point(10, 20);
			this.textBoxAntwort.Multiline = true;
			this.textBoxAntwort.Name = "textBoxAntwort";
			this.textBoxAntwort.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxAntwort.Size = new System.Drawing.Size(620, 170);
			this.textBoxAntwort.Tag = "edit";
			this.textBoxAntwort.TextChanged += new System.EventHandler(this.textBoxAntwort_TextChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(640, 20);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(70, 28);
			this.button1.Tag = "edit";
			this.button1.Text = "Löschen";
			this.button1.Click += new System.EventHandler(this.button_AnswerDel_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.linkLabelVorschlag);
			this.groupBox7.Controls.Add(this.buttonVorschlagUebernahme);
			this.groupBox7.Controls.Add(this.textBoxVorschlag0);
			this.groupBox7.Controls.Add(this.textBoxVorschlag1);
			this.groupBox7.Controls.Add(this.textBoxVorschlag2);
			this.groupBox7.Controls.Add(this.textBoxVorschlag3);
			this.groupBox7.Controls.Add(this.textBoxVorschlag4);
			this.groupBox7.Controls.Add(this.buttonVorschlag0);
			this.groupBox7.Controls.Add(this.buttonVorschlag1);
			this.groupBox7.Controls.Add(this.buttonVorschlag2);
			this.groupBox7.Controls.Add(this.buttonVorschlag3);
			this.groupBox7.Controls.Add(this.buttonVorschlag4);
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(270, 442);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(720, 190);
			this.groupBox7.Text = "Vorschläge";
			// 
			// buttonVorschlag0
			// 
			this.buttonVorschlag0.Location = new System.Drawing.Point(10, 20);
			this.buttonVorschlag0.Name = "buttonVorschlag0";
			this.buttonVorschlag0.Size = new System.Drawing.Size(110, 26);
			this.buttonVorschlag0.Tag = "0";
			this.buttonVorschlag0.Text = "Hinweis";
			this.buttonVorschlag0.Click += new System.EventHandler(this.button_Vorschlag_Click);
			// 
			// buttonVorschlag1
			// 
			this.buttonVorschlag1.Location = new System.Drawing.Point(10, 50);
			this.buttonVorschlag1.Name = "buttonVorschlag1";
			this.buttonVorschlag1.Size = new System.Drawing.Size(110, 26);
			this.buttonVorschlag1.Tag = "1";
			this.buttonVorschlag1.Text = "Vorschlag 1";
			this.buttonVorschlag1.Click += new System.EventHandler(this.button_Vorschlag_Click);
			// 
			// buttonVorschlag2
			// 
			this.buttonVorschlag2.Location = new System.Drawing.Point(10, 80);
			this.buttonVorschlag2.Name = "buttonVorschlag2";
			this.buttonVorschlag2.Size = new System.Drawing.Size(110, 26);
			this.buttonVorschlag2.Tag = "2";
			this.buttonVorschlag2.Text = "Vorschlag 2";
			this.buttonVorschlag2.Click += new System.EventHandler(this.button_Vorschlag_Click);
			// 
			// buttonVorschlag3
			// 
			this.buttonVorschlag3.Location = new System.Drawing.Point(10, 110);
			this.buttonVorschlag3.Name = "buttonVorschlag3";
			this.buttonVorschlag3.Size = new System.Drawing.Size(110, 26);
			this.buttonVorschlag3.Tag = "3";
			this.buttonVorschlag3.Text = "Vorschlag 3";
			this.buttonVorschlag3.Click += new System.EventHandler(this.button_Vorschlag_Click);
			// 
			// buttonVorschlag4
			// 
			this.buttonVorschlag4.Location = new System.Drawing.Point(10, 140);
			this.buttonVorschlag4.Name = "buttonVorschlag4";
			this.buttonVorschlag4.Size = new System.Drawing.Size(110, 26);
			this.buttonVorschlag4.Tag = "4";
			this.buttonVorschlag4.Text = "Vorschlag 4";
			this.buttonVorschlag4.Click += new System.EventHandler(this.button_Vorschlag_Click);
			// 
			// textBoxVorschlag0
			// 
			this.textBoxVorschlag0.Location = new System.Drawing.Point(130, 20);
			this.textBoxVorschlag0.Multiline = true;
			this.textBoxVorschlag0.Name = "textBoxVorschlag0";
			this.textBoxVorschlag0.ReadOnly = true;
			this.textBoxVorschlag0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxVorschlag0.Size = new System.Drawing.Size(580, 130);
			this.textBoxVorschlag0.Text = "Wählen Sie links einen Vorschlag, um ihn hier zu lesen und in die Antwort zu übernehmen.";
			// 
			// textBoxVorschlag1
			// 
			this.textBoxVorschlag1.Location = new System.Drawing.Point(130, 20);
			this.textBoxVorschlag1.Multiline = true;
			this.textBoxVorschlag1.Name = "textBoxVorschlag1";
			this.textBoxVorschlag1.ReadOnly = true;
			this.textBoxVorschlag1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxVorschlag1.Size = new System.Drawing.Size(580, 130);
			this.textBoxVorschlag1.Tag = "1";
			this.textBoxVorschlag1.DoubleClick += new System.EventHandler(this.textBoxVorschlag_DoubleClick);
			// 
			// textBoxVorschlag2
			// 
			this.textBoxVorschlag2.Location = new System.Drawing.Point(130, 20);
			this.textBoxVorschlag2.Multiline = true;
			this.textBoxVorschlag2.Name = "textBoxVorschlag2";
			this.textBoxVorschlag2.ReadOnly = true;
			this.textBoxVorschlag2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxVorschlag2.Size = new System.Drawing.Size(580, 130);
			this.textBoxVorschlag2.Tag = "2";
			this.textBoxVorschlag2.DoubleClick += new System.EventHandler(this.textBoxVorschlag_DoubleClick);
			// 
			// textBoxVorschlag3
			// 
			this.textBoxVorschlag3.Location = new System.Drawing.Point(130, 20);
			this.textBoxVorschlag3.Multiline = true;
			this.textBoxVorschlag3.Name = "textBoxVorschlag3";
			this.textBoxVorschlag3.ReadOnly = true;
			this.textBoxVorschlag3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxVorschlag3.Size = new System.Drawing.Size(580, 130);
			this.textBoxVorschlag3.Tag = "3";
			this.textBoxVorschlag3.DoubleClick += new System.EventHandler(this.textBoxVorschlag_DoubleClick);
			// 
			// textBoxVorschlag4
			// 
			this.textBoxVorschlag4.Location = new System.Drawing.Point(130, 20);
			this.textBoxVorschlag4.Multiline = true;
			this.textBoxVorschlag4.Name = "textBoxVorschlag4";
			this.textBoxVorschlag4.ReadOnly = true;
			this.textBoxVorschlag4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxVorschlag4.Size = new System.Drawing.Size(580, 130);
			this.textBoxVorschlag4.Tag = "4";
			this.textBoxVorschlag4.DoubleClick += new System.EventHandler(this.textBoxVorschlag_DoubleClick);
			// 
			// buttonVorschlagUebernahme
			// 
			this.buttonVorschlagUebernahme.Location = new System.Drawing.Point(130, 156);
			this.buttonVorschlagUebernahme.Name = "buttonVorschlagUebernahme";
			this.buttonVorschlagUebernahme.Size = new System.Drawing.Size(180, 26);
			this.buttonVorschlagUebernahme.Tag = "edit";
			this.buttonVorschlagUebernahme.Text = "Vorschlag übernehmen";
			this.buttonVorschlagUebernahme.Click += new System.EventHandler(this.button_VorschlagUebernahme_Click);
			// 
			// linkLabelVorschlag
			// 
			this.linkLabelVorschlag.Location = new System.Drawing.Point(330, 161);
			this.linkLabelVorschlag.Name = "linkLabelVorschlag";
			this.linkLabelVorschlag.Size = new System.Drawing.Size(200, 20);
			this.linkLabelVorschlag.Tag = "0";
			this.linkLabelVorschlag.Text = "Vorschlag im Fenster zeigen";
			this.linkLabelVorschlag.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelVorschlag_LinkClicked);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(270, 644);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(100, 28);
			this.buttonSave.Text = "Speichern";
			this.buttonSave.Click += new System.EventHandler(this.menuButton_Save_Click);
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(380, 644);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(100, 28);
			this.buttonPrint.Text = "Drucken";
			this.buttonPrint.Click += new System.EventHandler(this.menuButton_Print_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(890, 644);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(100, 28);
			this.buttonExit.Text = "Beenden";
			this.buttonExit.Click += new System.EventHandler(this.menuButton_Exit_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1002, 688);
			this.Controls.Add(this.demoLabel1);
			this.Controls.Add(this.demoPictureBox1);
			this.Controls.Add(this.panelStart);
			this.Controls.Add(this.labelFragenFuer);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonExit);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrageTrainer";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataSetQT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TableQT)).EndInit();
			this.panelStart.ResumeLayout(false);
			this.panelLogo.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	}
}
