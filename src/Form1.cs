using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using System.Security.Cryptography;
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
		private System.Windows.Forms.Button buttonVorschlag1;
		private System.Windows.Forms.Button buttonVorschlag2;
		private System.Windows.Forms.Button buttonVorschlag3;
		private System.Windows.Forms.Button buttonVorschlag4;
		private System.Windows.Forms.Button buttonTypeMA;
		private System.Windows.Forms.Button buttonTypeFK;
		private System.Windows.Forms.Button buttonTypeAZ;
		private System.Windows.Forms.Button buttonTypeHA;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonSave;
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
		/// Indexed by question number; filled in the constructor.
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
		/// Indexed by set number; filled in the constructor.
		/// </summary>
		private System.Windows.Forms.Button[] buttonQG;
		private int iQZ, iQGZ;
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
		/// Created unsignaled, so the first WaitOne blocks until some code calls Set. Being an
		/// AutoResetEvent, each Set releases only one waiter and then resets.
		/// </summary>
		private System.Threading.AutoResetEvent autoEvent = new System.Threading.AutoResetEvent(false);
		private int iMH = 0;

		private bool bSU = false;
		private bool bEdit = false;
		private System.Data.DataColumn dataColumn2;
		private MenuItem menuItem8;
		private MenuItem menuItem10;
		private MenuItem menuItem11;
		private Label demoLabel1;
		private PictureBox demoPictureBox1;

		/// <summary>
		/// InitializeComponent must run before the array set-up below, because buttonQ_xx and
		/// buttonQG_xx stay null until the designer code creates them.
		/// </summary>
		public Form1()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//

			InitializeComponent();

			// Starts empty, so no file path is held right after construction.
			strFilePath = "";

			// Question, set and type counters start at 1, matching the 1-based button arrays,
			// where index 0 is not a designer button.
			iAktQ = 1;
			iAktQG = 1;
			iAktType = 1;
			// Default info text until a question supplies its own.
			strPopup = "Keine Information.";

			// Twenty slots so that question number n maps straight to buttonQ[n] for n = 1..19.
			// Slot 0 gets a Button made here that this constructor adds to no container, so a loop
			// starting at index 0 also reaches that detached button.
			iQZ = 20;
			buttonQ = new Button[iQZ];
			for( int i = 0; i < iQZ; i++ ) { buttonQ[i] = new Button(); }
			buttonQ[1] = buttonQ_01;
			buttonQ[2] = buttonQ_02;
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

			// Same scheme as buttonQ: thirteen slots, buttonQG[1]..buttonQG[12] are the designer's
			// set buttons, and slot 0 is a detached placeholder.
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

			TripleDESCryptoServiceProvider tsp = new TripleDESCryptoServiceProvider();
			tsp.GenerateIV();
			tsp.GenerateKey();

			this.Text = "FrageTrainer";

			// Called only after both button arrays are filled, so anything it does through buttonQ
			// or buttonQG reaches the designer buttons rather than the placeholders.
			startGetDataStartInfo();

			// These sizes and the logo position are set after InitializeComponent, so they
			// override whatever the designer assigned.
			panelStart.Width = 1002;
			panelStart.Height = 688;
			this.BackColor = SystemColors.Control;

			panelLogo.Location = new Point(210, 182);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not when running
			// from the finalizer.
			if( disposing )
			{
				// components can be null when the designer created no container-owned components.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
