using System;
namespace CPS_A6
{
	partial class Frm_Chn
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Chn));
            this.coBox_ChnType = new System.Windows.Forms.ComboBox();
            this.lbl9 = new System.Windows.Forms.Label();
            this.tBox_RxFreq = new System.Windows.Forms.TextBox();
            this.grp3 = new System.Windows.Forms.GroupBox();
            this.lbl23 = new System.Windows.Forms.Label();
            this.lbl21 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.coBox_BandWide = new System.Windows.Forms.ComboBox();
            this.coBox_AlowTx = new System.Windows.Forms.ComboBox();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.tBox_TxFreq = new System.Windows.Forms.TextBox();
            this.lbl7 = new System.Windows.Forms.Label();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.cBox_DSMMode = new System.Windows.Forms.CheckBox();
            this.coBox_Roaming = new System.Windows.Forms.ComboBox();
            this.lbl_Roam = new System.Windows.Forms.Label();
            this.coBox_EncGrp = new System.Windows.Forms.ComboBox();
            this.lbl15 = new System.Windows.Forms.Label();
            this.coBox_Repeat = new System.Windows.Forms.ComboBox();
            this.coBox_Rxgrp = new System.Windows.Forms.ComboBox();
            this.lbl16 = new System.Windows.Forms.Label();
            this.lbl19 = new System.Windows.Forms.Label();
            this.Num_ColorCode = new System.Windows.Forms.NumericUpDown();
            this.cBox_Sigle = new System.Windows.Forms.CheckBox();
            this.lbl17 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.coBox_Pbook = new System.Windows.Forms.ComboBox();
            this.lbl13 = new System.Windows.Forms.Label();
            this.coBox_Emerg = new System.Windows.Forms.ComboBox();
            this.coBox_Scan = new System.Windows.Forms.ComboBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.coBox_Power = new System.Windows.Forms.ComboBox();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.tBox_Chnname = new CustomControl.TextBoxEx();
            this.cBox_ScanEn = new System.Windows.Forms.CheckBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl_prompt = new System.Windows.Forms.Label();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Last = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_End = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.coBox_QtEnc = new System.Windows.Forms.ComboBox();
            this.coBox_QtDec = new System.Windows.Forms.ComboBox();
            this.grp3.SuspendLayout();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_ColorCode)).BeginInit();
            this.grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // coBox_ChnType
            // 
            this.coBox_ChnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_ChnType, "coBox_ChnType");
            this.coBox_ChnType.FormattingEnabled = true;
            this.coBox_ChnType.Items.AddRange(new object[] {
            resources.GetString("coBox_ChnType.Items"),
            resources.GetString("coBox_ChnType.Items1")});
            this.coBox_ChnType.Name = "coBox_ChnType";
            this.coBox_ChnType.SelectedIndexChanged += new System.EventHandler(this.coBox_ChnType_SelectedIndexChanged);
            // 
            // lbl9
            // 
            resources.ApplyResources(this.lbl9, "lbl9");
            this.lbl9.Name = "lbl9";
            // 
            // tBox_RxFreq
            // 
            resources.ApplyResources(this.tBox_RxFreq, "tBox_RxFreq");
            this.tBox_RxFreq.Name = "tBox_RxFreq";
            this.tBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cBox_RxFreq_KeyPress);
            this.tBox_RxFreq.Leave += new System.EventHandler(this.tBox_RxFreq_Leave);
            // 
            // grp3
            // 
            this.grp3.Controls.Add(this.coBox_QtEnc);
            this.grp3.Controls.Add(this.coBox_QtDec);
            this.grp3.Controls.Add(this.lbl23);
            this.grp3.Controls.Add(this.lbl21);
            this.grp3.Controls.Add(this.lbl2);
            this.grp3.Controls.Add(this.coBox_BandWide);
            resources.ApplyResources(this.grp3, "grp3");
            this.grp3.Name = "grp3";
            this.grp3.TabStop = false;
            // 
            // coBox_QtEnc
            // 
            this.coBox_QtEnc.DropDownHeight = 80;
            resources.ApplyResources(this.coBox_QtEnc, "coBox_QtEnc");
            this.coBox_QtEnc.FormattingEnabled = true;
            this.coBox_QtEnc.Items.AddRange(new object[] {
            resources.GetString("coBox_QtEnc.Items"),
            resources.GetString("coBox_QtEnc.Items1"),
            resources.GetString("coBox_QtEnc.Items2"),
            resources.GetString("coBox_QtEnc.Items3"),
            resources.GetString("coBox_QtEnc.Items4"),
            resources.GetString("coBox_QtEnc.Items5"),
            resources.GetString("coBox_QtEnc.Items6"),
            resources.GetString("coBox_QtEnc.Items7"),
            resources.GetString("coBox_QtEnc.Items8"),
            resources.GetString("coBox_QtEnc.Items9"),
            resources.GetString("coBox_QtEnc.Items10"),
            resources.GetString("coBox_QtEnc.Items11"),
            resources.GetString("coBox_QtEnc.Items12"),
            resources.GetString("coBox_QtEnc.Items13"),
            resources.GetString("coBox_QtEnc.Items14"),
            resources.GetString("coBox_QtEnc.Items15"),
            resources.GetString("coBox_QtEnc.Items16"),
            resources.GetString("coBox_QtEnc.Items17"),
            resources.GetString("coBox_QtEnc.Items18"),
            resources.GetString("coBox_QtEnc.Items19"),
            resources.GetString("coBox_QtEnc.Items20"),
            resources.GetString("coBox_QtEnc.Items21"),
            resources.GetString("coBox_QtEnc.Items22"),
            resources.GetString("coBox_QtEnc.Items23"),
            resources.GetString("coBox_QtEnc.Items24"),
            resources.GetString("coBox_QtEnc.Items25"),
            resources.GetString("coBox_QtEnc.Items26"),
            resources.GetString("coBox_QtEnc.Items27"),
            resources.GetString("coBox_QtEnc.Items28"),
            resources.GetString("coBox_QtEnc.Items29"),
            resources.GetString("coBox_QtEnc.Items30"),
            resources.GetString("coBox_QtEnc.Items31"),
            resources.GetString("coBox_QtEnc.Items32"),
            resources.GetString("coBox_QtEnc.Items33"),
            resources.GetString("coBox_QtEnc.Items34"),
            resources.GetString("coBox_QtEnc.Items35"),
            resources.GetString("coBox_QtEnc.Items36"),
            resources.GetString("coBox_QtEnc.Items37"),
            resources.GetString("coBox_QtEnc.Items38"),
            resources.GetString("coBox_QtEnc.Items39"),
            resources.GetString("coBox_QtEnc.Items40"),
            resources.GetString("coBox_QtEnc.Items41"),
            resources.GetString("coBox_QtEnc.Items42"),
            resources.GetString("coBox_QtEnc.Items43"),
            resources.GetString("coBox_QtEnc.Items44"),
            resources.GetString("coBox_QtEnc.Items45"),
            resources.GetString("coBox_QtEnc.Items46"),
            resources.GetString("coBox_QtEnc.Items47"),
            resources.GetString("coBox_QtEnc.Items48"),
            resources.GetString("coBox_QtEnc.Items49"),
            resources.GetString("coBox_QtEnc.Items50"),
            resources.GetString("coBox_QtEnc.Items51"),
            resources.GetString("coBox_QtEnc.Items52"),
            resources.GetString("coBox_QtEnc.Items53"),
            resources.GetString("coBox_QtEnc.Items54"),
            resources.GetString("coBox_QtEnc.Items55"),
            resources.GetString("coBox_QtEnc.Items56"),
            resources.GetString("coBox_QtEnc.Items57"),
            resources.GetString("coBox_QtEnc.Items58"),
            resources.GetString("coBox_QtEnc.Items59"),
            resources.GetString("coBox_QtEnc.Items60"),
            resources.GetString("coBox_QtEnc.Items61"),
            resources.GetString("coBox_QtEnc.Items62"),
            resources.GetString("coBox_QtEnc.Items63"),
            resources.GetString("coBox_QtEnc.Items64"),
            resources.GetString("coBox_QtEnc.Items65"),
            resources.GetString("coBox_QtEnc.Items66"),
            resources.GetString("coBox_QtEnc.Items67"),
            resources.GetString("coBox_QtEnc.Items68"),
            resources.GetString("coBox_QtEnc.Items69"),
            resources.GetString("coBox_QtEnc.Items70"),
            resources.GetString("coBox_QtEnc.Items71"),
            resources.GetString("coBox_QtEnc.Items72"),
            resources.GetString("coBox_QtEnc.Items73"),
            resources.GetString("coBox_QtEnc.Items74"),
            resources.GetString("coBox_QtEnc.Items75"),
            resources.GetString("coBox_QtEnc.Items76"),
            resources.GetString("coBox_QtEnc.Items77"),
            resources.GetString("coBox_QtEnc.Items78"),
            resources.GetString("coBox_QtEnc.Items79"),
            resources.GetString("coBox_QtEnc.Items80"),
            resources.GetString("coBox_QtEnc.Items81"),
            resources.GetString("coBox_QtEnc.Items82"),
            resources.GetString("coBox_QtEnc.Items83"),
            resources.GetString("coBox_QtEnc.Items84"),
            resources.GetString("coBox_QtEnc.Items85"),
            resources.GetString("coBox_QtEnc.Items86"),
            resources.GetString("coBox_QtEnc.Items87"),
            resources.GetString("coBox_QtEnc.Items88"),
            resources.GetString("coBox_QtEnc.Items89"),
            resources.GetString("coBox_QtEnc.Items90"),
            resources.GetString("coBox_QtEnc.Items91"),
            resources.GetString("coBox_QtEnc.Items92"),
            resources.GetString("coBox_QtEnc.Items93"),
            resources.GetString("coBox_QtEnc.Items94"),
            resources.GetString("coBox_QtEnc.Items95"),
            resources.GetString("coBox_QtEnc.Items96"),
            resources.GetString("coBox_QtEnc.Items97"),
            resources.GetString("coBox_QtEnc.Items98"),
            resources.GetString("coBox_QtEnc.Items99"),
            resources.GetString("coBox_QtEnc.Items100"),
            resources.GetString("coBox_QtEnc.Items101"),
            resources.GetString("coBox_QtEnc.Items102"),
            resources.GetString("coBox_QtEnc.Items103"),
            resources.GetString("coBox_QtEnc.Items104"),
            resources.GetString("coBox_QtEnc.Items105"),
            resources.GetString("coBox_QtEnc.Items106"),
            resources.GetString("coBox_QtEnc.Items107"),
            resources.GetString("coBox_QtEnc.Items108"),
            resources.GetString("coBox_QtEnc.Items109"),
            resources.GetString("coBox_QtEnc.Items110"),
            resources.GetString("coBox_QtEnc.Items111"),
            resources.GetString("coBox_QtEnc.Items112"),
            resources.GetString("coBox_QtEnc.Items113"),
            resources.GetString("coBox_QtEnc.Items114"),
            resources.GetString("coBox_QtEnc.Items115"),
            resources.GetString("coBox_QtEnc.Items116"),
            resources.GetString("coBox_QtEnc.Items117"),
            resources.GetString("coBox_QtEnc.Items118"),
            resources.GetString("coBox_QtEnc.Items119"),
            resources.GetString("coBox_QtEnc.Items120"),
            resources.GetString("coBox_QtEnc.Items121"),
            resources.GetString("coBox_QtEnc.Items122"),
            resources.GetString("coBox_QtEnc.Items123"),
            resources.GetString("coBox_QtEnc.Items124"),
            resources.GetString("coBox_QtEnc.Items125"),
            resources.GetString("coBox_QtEnc.Items126"),
            resources.GetString("coBox_QtEnc.Items127"),
            resources.GetString("coBox_QtEnc.Items128"),
            resources.GetString("coBox_QtEnc.Items129"),
            resources.GetString("coBox_QtEnc.Items130"),
            resources.GetString("coBox_QtEnc.Items131"),
            resources.GetString("coBox_QtEnc.Items132"),
            resources.GetString("coBox_QtEnc.Items133"),
            resources.GetString("coBox_QtEnc.Items134"),
            resources.GetString("coBox_QtEnc.Items135"),
            resources.GetString("coBox_QtEnc.Items136"),
            resources.GetString("coBox_QtEnc.Items137"),
            resources.GetString("coBox_QtEnc.Items138"),
            resources.GetString("coBox_QtEnc.Items139"),
            resources.GetString("coBox_QtEnc.Items140"),
            resources.GetString("coBox_QtEnc.Items141"),
            resources.GetString("coBox_QtEnc.Items142"),
            resources.GetString("coBox_QtEnc.Items143"),
            resources.GetString("coBox_QtEnc.Items144"),
            resources.GetString("coBox_QtEnc.Items145"),
            resources.GetString("coBox_QtEnc.Items146"),
            resources.GetString("coBox_QtEnc.Items147"),
            resources.GetString("coBox_QtEnc.Items148"),
            resources.GetString("coBox_QtEnc.Items149"),
            resources.GetString("coBox_QtEnc.Items150"),
            resources.GetString("coBox_QtEnc.Items151"),
            resources.GetString("coBox_QtEnc.Items152"),
            resources.GetString("coBox_QtEnc.Items153"),
            resources.GetString("coBox_QtEnc.Items154"),
            resources.GetString("coBox_QtEnc.Items155"),
            resources.GetString("coBox_QtEnc.Items156"),
            resources.GetString("coBox_QtEnc.Items157"),
            resources.GetString("coBox_QtEnc.Items158"),
            resources.GetString("coBox_QtEnc.Items159"),
            resources.GetString("coBox_QtEnc.Items160"),
            resources.GetString("coBox_QtEnc.Items161"),
            resources.GetString("coBox_QtEnc.Items162"),
            resources.GetString("coBox_QtEnc.Items163"),
            resources.GetString("coBox_QtEnc.Items164"),
            resources.GetString("coBox_QtEnc.Items165"),
            resources.GetString("coBox_QtEnc.Items166"),
            resources.GetString("coBox_QtEnc.Items167"),
            resources.GetString("coBox_QtEnc.Items168"),
            resources.GetString("coBox_QtEnc.Items169"),
            resources.GetString("coBox_QtEnc.Items170"),
            resources.GetString("coBox_QtEnc.Items171"),
            resources.GetString("coBox_QtEnc.Items172"),
            resources.GetString("coBox_QtEnc.Items173"),
            resources.GetString("coBox_QtEnc.Items174"),
            resources.GetString("coBox_QtEnc.Items175"),
            resources.GetString("coBox_QtEnc.Items176"),
            resources.GetString("coBox_QtEnc.Items177"),
            resources.GetString("coBox_QtEnc.Items178"),
            resources.GetString("coBox_QtEnc.Items179"),
            resources.GetString("coBox_QtEnc.Items180"),
            resources.GetString("coBox_QtEnc.Items181"),
            resources.GetString("coBox_QtEnc.Items182"),
            resources.GetString("coBox_QtEnc.Items183"),
            resources.GetString("coBox_QtEnc.Items184"),
            resources.GetString("coBox_QtEnc.Items185"),
            resources.GetString("coBox_QtEnc.Items186"),
            resources.GetString("coBox_QtEnc.Items187"),
            resources.GetString("coBox_QtEnc.Items188"),
            resources.GetString("coBox_QtEnc.Items189"),
            resources.GetString("coBox_QtEnc.Items190"),
            resources.GetString("coBox_QtEnc.Items191"),
            resources.GetString("coBox_QtEnc.Items192"),
            resources.GetString("coBox_QtEnc.Items193"),
            resources.GetString("coBox_QtEnc.Items194"),
            resources.GetString("coBox_QtEnc.Items195"),
            resources.GetString("coBox_QtEnc.Items196"),
            resources.GetString("coBox_QtEnc.Items197"),
            resources.GetString("coBox_QtEnc.Items198"),
            resources.GetString("coBox_QtEnc.Items199"),
            resources.GetString("coBox_QtEnc.Items200"),
            resources.GetString("coBox_QtEnc.Items201"),
            resources.GetString("coBox_QtEnc.Items202"),
            resources.GetString("coBox_QtEnc.Items203"),
            resources.GetString("coBox_QtEnc.Items204"),
            resources.GetString("coBox_QtEnc.Items205"),
            resources.GetString("coBox_QtEnc.Items206"),
            resources.GetString("coBox_QtEnc.Items207"),
            resources.GetString("coBox_QtEnc.Items208"),
            resources.GetString("coBox_QtEnc.Items209"),
            resources.GetString("coBox_QtEnc.Items210"),
            resources.GetString("coBox_QtEnc.Items211"),
            resources.GetString("coBox_QtEnc.Items212"),
            resources.GetString("coBox_QtEnc.Items213"),
            resources.GetString("coBox_QtEnc.Items214"),
            resources.GetString("coBox_QtEnc.Items215"),
            resources.GetString("coBox_QtEnc.Items216"),
            resources.GetString("coBox_QtEnc.Items217"),
            resources.GetString("coBox_QtEnc.Items218"),
            resources.GetString("coBox_QtEnc.Items219"),
            resources.GetString("coBox_QtEnc.Items220"),
            resources.GetString("coBox_QtEnc.Items221"),
            resources.GetString("coBox_QtEnc.Items222"),
            resources.GetString("coBox_QtEnc.Items223"),
            resources.GetString("coBox_QtEnc.Items224"),
            resources.GetString("coBox_QtEnc.Items225"),
            resources.GetString("coBox_QtEnc.Items226"),
            resources.GetString("coBox_QtEnc.Items227"),
            resources.GetString("coBox_QtEnc.Items228"),
            resources.GetString("coBox_QtEnc.Items229"),
            resources.GetString("coBox_QtEnc.Items230"),
            resources.GetString("coBox_QtEnc.Items231"),
            resources.GetString("coBox_QtEnc.Items232"),
            resources.GetString("coBox_QtEnc.Items233"),
            resources.GetString("coBox_QtEnc.Items234"),
            resources.GetString("coBox_QtEnc.Items235"),
            resources.GetString("coBox_QtEnc.Items236"),
            resources.GetString("coBox_QtEnc.Items237"),
            resources.GetString("coBox_QtEnc.Items238"),
            resources.GetString("coBox_QtEnc.Items239"),
            resources.GetString("coBox_QtEnc.Items240"),
            resources.GetString("coBox_QtEnc.Items241"),
            resources.GetString("coBox_QtEnc.Items242"),
            resources.GetString("coBox_QtEnc.Items243"),
            resources.GetString("coBox_QtEnc.Items244"),
            resources.GetString("coBox_QtEnc.Items245"),
            resources.GetString("coBox_QtEnc.Items246"),
            resources.GetString("coBox_QtEnc.Items247"),
            resources.GetString("coBox_QtEnc.Items248"),
            resources.GetString("coBox_QtEnc.Items249"),
            resources.GetString("coBox_QtEnc.Items250"),
            resources.GetString("coBox_QtEnc.Items251"),
            resources.GetString("coBox_QtEnc.Items252"),
            resources.GetString("coBox_QtEnc.Items253"),
            resources.GetString("coBox_QtEnc.Items254"),
            resources.GetString("coBox_QtEnc.Items255"),
            resources.GetString("coBox_QtEnc.Items256"),
            resources.GetString("coBox_QtEnc.Items257"),
            resources.GetString("coBox_QtEnc.Items258"),
            resources.GetString("coBox_QtEnc.Items259"),
            resources.GetString("coBox_QtEnc.Items260")});
            this.coBox_QtEnc.Name = "coBox_QtEnc";
            this.coBox_QtEnc.SelectedIndexChanged += new System.EventHandler(this.coBox_QtEnc_Leave);
            this.coBox_QtEnc.Leave += new System.EventHandler(this.coBox_QtEnc_Leave);
            // 
            // coBox_QtDec
            // 
            this.coBox_QtDec.DropDownHeight = 80;
            resources.ApplyResources(this.coBox_QtDec, "coBox_QtDec");
            this.coBox_QtDec.FormattingEnabled = true;
            this.coBox_QtDec.Items.AddRange(new object[] {
            resources.GetString("coBox_QtDec.Items"),
            resources.GetString("coBox_QtDec.Items1"),
            resources.GetString("coBox_QtDec.Items2"),
            resources.GetString("coBox_QtDec.Items3"),
            resources.GetString("coBox_QtDec.Items4"),
            resources.GetString("coBox_QtDec.Items5"),
            resources.GetString("coBox_QtDec.Items6"),
            resources.GetString("coBox_QtDec.Items7"),
            resources.GetString("coBox_QtDec.Items8"),
            resources.GetString("coBox_QtDec.Items9"),
            resources.GetString("coBox_QtDec.Items10"),
            resources.GetString("coBox_QtDec.Items11"),
            resources.GetString("coBox_QtDec.Items12"),
            resources.GetString("coBox_QtDec.Items13"),
            resources.GetString("coBox_QtDec.Items14"),
            resources.GetString("coBox_QtDec.Items15"),
            resources.GetString("coBox_QtDec.Items16"),
            resources.GetString("coBox_QtDec.Items17"),
            resources.GetString("coBox_QtDec.Items18"),
            resources.GetString("coBox_QtDec.Items19"),
            resources.GetString("coBox_QtDec.Items20"),
            resources.GetString("coBox_QtDec.Items21"),
            resources.GetString("coBox_QtDec.Items22"),
            resources.GetString("coBox_QtDec.Items23"),
            resources.GetString("coBox_QtDec.Items24"),
            resources.GetString("coBox_QtDec.Items25"),
            resources.GetString("coBox_QtDec.Items26"),
            resources.GetString("coBox_QtDec.Items27"),
            resources.GetString("coBox_QtDec.Items28"),
            resources.GetString("coBox_QtDec.Items29"),
            resources.GetString("coBox_QtDec.Items30"),
            resources.GetString("coBox_QtDec.Items31"),
            resources.GetString("coBox_QtDec.Items32"),
            resources.GetString("coBox_QtDec.Items33"),
            resources.GetString("coBox_QtDec.Items34"),
            resources.GetString("coBox_QtDec.Items35"),
            resources.GetString("coBox_QtDec.Items36"),
            resources.GetString("coBox_QtDec.Items37"),
            resources.GetString("coBox_QtDec.Items38"),
            resources.GetString("coBox_QtDec.Items39"),
            resources.GetString("coBox_QtDec.Items40"),
            resources.GetString("coBox_QtDec.Items41"),
            resources.GetString("coBox_QtDec.Items42"),
            resources.GetString("coBox_QtDec.Items43"),
            resources.GetString("coBox_QtDec.Items44"),
            resources.GetString("coBox_QtDec.Items45"),
            resources.GetString("coBox_QtDec.Items46"),
            resources.GetString("coBox_QtDec.Items47"),
            resources.GetString("coBox_QtDec.Items48"),
            resources.GetString("coBox_QtDec.Items49"),
            resources.GetString("coBox_QtDec.Items50"),
            resources.GetString("coBox_QtDec.Items51"),
            resources.GetString("coBox_QtDec.Items52"),
            resources.GetString("coBox_QtDec.Items53"),
            resources.GetString("coBox_QtDec.Items54"),
            resources.GetString("coBox_QtDec.Items55"),
            resources.GetString("coBox_QtDec.Items56"),
            resources.GetString("coBox_QtDec.Items57"),
            resources.GetString("coBox_QtDec.Items58"),
            resources.GetString("coBox_QtDec.Items59"),
            resources.GetString("coBox_QtDec.Items60"),
            resources.GetString("coBox_QtDec.Items61"),
            resources.GetString("coBox_QtDec.Items62"),
            resources.GetString("coBox_QtDec.Items63"),
            resources.GetString("coBox_QtDec.Items64"),
            resources.GetString("coBox_QtDec.Items65"),
            resources.GetString("coBox_QtDec.Items66"),
            resources.GetString("coBox_QtDec.Items67"),
            resources.GetString("coBox_QtDec.Items68"),
            resources.GetString("coBox_QtDec.Items69"),
            resources.GetString("coBox_QtDec.Items70"),
            resources.GetString("coBox_QtDec.Items71"),
            resources.GetString("coBox_QtDec.Items72"),
            resources.GetString("coBox_QtDec.Items73"),
            resources.GetString("coBox_QtDec.Items74"),
            resources.GetString("coBox_QtDec.Items75"),
            resources.GetString("coBox_QtDec.Items76"),
            resources.GetString("coBox_QtDec.Items77"),
            resources.GetString("coBox_QtDec.Items78"),
            resources.GetString("coBox_QtDec.Items79"),
            resources.GetString("coBox_QtDec.Items80"),
            resources.GetString("coBox_QtDec.Items81"),
            resources.GetString("coBox_QtDec.Items82"),
            resources.GetString("coBox_QtDec.Items83"),
            resources.GetString("coBox_QtDec.Items84"),
            resources.GetString("coBox_QtDec.Items85"),
            resources.GetString("coBox_QtDec.Items86"),
            resources.GetString("coBox_QtDec.Items87"),
            resources.GetString("coBox_QtDec.Items88"),
            resources.GetString("coBox_QtDec.Items89"),
            resources.GetString("coBox_QtDec.Items90"),
            resources.GetString("coBox_QtDec.Items91"),
            resources.GetString("coBox_QtDec.Items92"),
            resources.GetString("coBox_QtDec.Items93"),
            resources.GetString("coBox_QtDec.Items94"),
            resources.GetString("coBox_QtDec.Items95"),
            resources.GetString("coBox_QtDec.Items96"),
            resources.GetString("coBox_QtDec.Items97"),
            resources.GetString("coBox_QtDec.Items98"),
            resources.GetString("coBox_QtDec.Items99"),
            resources.GetString("coBox_QtDec.Items100"),
            resources.GetString("coBox_QtDec.Items101"),
            resources.GetString("coBox_QtDec.Items102"),
            resources.GetString("coBox_QtDec.Items103"),
            resources.GetString("coBox_QtDec.Items104"),
            resources.GetString("coBox_QtDec.Items105"),
            resources.GetString("coBox_QtDec.Items106"),
            resources.GetString("coBox_QtDec.Items107"),
            resources.GetString("coBox_QtDec.Items108"),
            resources.GetString("coBox_QtDec.Items109"),
            resources.GetString("coBox_QtDec.Items110"),
            resources.GetString("coBox_QtDec.Items111"),
            resources.GetString("coBox_QtDec.Items112"),
            resources.GetString("coBox_QtDec.Items113"),
            resources.GetString("coBox_QtDec.Items114"),
            resources.GetString("coBox_QtDec.Items115"),
            resources.GetString("coBox_QtDec.Items116"),
            resources.GetString("coBox_QtDec.Items117"),
            resources.GetString("coBox_QtDec.Items118"),
            resources.GetString("coBox_QtDec.Items119"),
            resources.GetString("coBox_QtDec.Items120"),
            resources.GetString("coBox_QtDec.Items121"),
            resources.GetString("coBox_QtDec.Items122"),
            resources.GetString("coBox_QtDec.Items123"),
            resources.GetString("coBox_QtDec.Items124"),
            resources.GetString("coBox_QtDec.Items125"),
            resources.GetString("coBox_QtDec.Items126"),
            resources.GetString("coBox_QtDec.Items127"),
            resources.GetString("coBox_QtDec.Items128"),
            resources.GetString("coBox_QtDec.Items129"),
            resources.GetString("coBox_QtDec.Items130"),
            resources.GetString("coBox_QtDec.Items131"),
            resources.GetString("coBox_QtDec.Items132"),
            resources.GetString("coBox_QtDec.Items133"),
            resources.GetString("coBox_QtDec.Items134"),
            resources.GetString("coBox_QtDec.Items135"),
            resources.GetString("coBox_QtDec.Items136"),
            resources.GetString("coBox_QtDec.Items137"),
            resources.GetString("coBox_QtDec.Items138"),
            resources.GetString("coBox_QtDec.Items139"),
            resources.GetString("coBox_QtDec.Items140"),
            resources.GetString("coBox_QtDec.Items141"),
            resources.GetString("coBox_QtDec.Items142"),
            resources.GetString("coBox_QtDec.Items143"),
            resources.GetString("coBox_QtDec.Items144"),
            resources.GetString("coBox_QtDec.Items145"),
            resources.GetString("coBox_QtDec.Items146"),
            resources.GetString("coBox_QtDec.Items147"),
            resources.GetString("coBox_QtDec.Items148"),
            resources.GetString("coBox_QtDec.Items149"),
            resources.GetString("coBox_QtDec.Items150"),
            resources.GetString("coBox_QtDec.Items151"),
            resources.GetString("coBox_QtDec.Items152"),
            resources.GetString("coBox_QtDec.Items153"),
            resources.GetString("coBox_QtDec.Items154"),
            resources.GetString("coBox_QtDec.Items155"),
            resources.GetString("coBox_QtDec.Items156"),
            resources.GetString("coBox_QtDec.Items157"),
            resources.GetString("coBox_QtDec.Items158"),
            resources.GetString("coBox_QtDec.Items159"),
            resources.GetString("coBox_QtDec.Items160"),
            resources.GetString("coBox_QtDec.Items161"),
            resources.GetString("coBox_QtDec.Items162"),
            resources.GetString("coBox_QtDec.Items163"),
            resources.GetString("coBox_QtDec.Items164"),
            resources.GetString("coBox_QtDec.Items165"),
            resources.GetString("coBox_QtDec.Items166"),
            resources.GetString("coBox_QtDec.Items167"),
            resources.GetString("coBox_QtDec.Items168"),
            resources.GetString("coBox_QtDec.Items169"),
            resources.GetString("coBox_QtDec.Items170"),
            resources.GetString("coBox_QtDec.Items171"),
            resources.GetString("coBox_QtDec.Items172"),
            resources.GetString("coBox_QtDec.Items173"),
            resources.GetString("coBox_QtDec.Items174"),
            resources.GetString("coBox_QtDec.Items175"),
            resources.GetString("coBox_QtDec.Items176"),
            resources.GetString("coBox_QtDec.Items177"),
            resources.GetString("coBox_QtDec.Items178"),
            resources.GetString("coBox_QtDec.Items179"),
            resources.GetString("coBox_QtDec.Items180"),
            resources.GetString("coBox_QtDec.Items181"),
            resources.GetString("coBox_QtDec.Items182"),
            resources.GetString("coBox_QtDec.Items183"),
            resources.GetString("coBox_QtDec.Items184"),
            resources.GetString("coBox_QtDec.Items185"),
            resources.GetString("coBox_QtDec.Items186"),
            resources.GetString("coBox_QtDec.Items187"),
            resources.GetString("coBox_QtDec.Items188"),
            resources.GetString("coBox_QtDec.Items189"),
            resources.GetString("coBox_QtDec.Items190"),
            resources.GetString("coBox_QtDec.Items191"),
            resources.GetString("coBox_QtDec.Items192"),
            resources.GetString("coBox_QtDec.Items193"),
            resources.GetString("coBox_QtDec.Items194"),
            resources.GetString("coBox_QtDec.Items195"),
            resources.GetString("coBox_QtDec.Items196"),
            resources.GetString("coBox_QtDec.Items197"),
            resources.GetString("coBox_QtDec.Items198"),
            resources.GetString("coBox_QtDec.Items199"),
            resources.GetString("coBox_QtDec.Items200"),
            resources.GetString("coBox_QtDec.Items201"),
            resources.GetString("coBox_QtDec.Items202"),
            resources.GetString("coBox_QtDec.Items203"),
            resources.GetString("coBox_QtDec.Items204"),
            resources.GetString("coBox_QtDec.Items205"),
            resources.GetString("coBox_QtDec.Items206"),
            resources.GetString("coBox_QtDec.Items207"),
            resources.GetString("coBox_QtDec.Items208"),
            resources.GetString("coBox_QtDec.Items209"),
            resources.GetString("coBox_QtDec.Items210"),
            resources.GetString("coBox_QtDec.Items211"),
            resources.GetString("coBox_QtDec.Items212"),
            resources.GetString("coBox_QtDec.Items213"),
            resources.GetString("coBox_QtDec.Items214"),
            resources.GetString("coBox_QtDec.Items215"),
            resources.GetString("coBox_QtDec.Items216"),
            resources.GetString("coBox_QtDec.Items217"),
            resources.GetString("coBox_QtDec.Items218"),
            resources.GetString("coBox_QtDec.Items219"),
            resources.GetString("coBox_QtDec.Items220"),
            resources.GetString("coBox_QtDec.Items221"),
            resources.GetString("coBox_QtDec.Items222"),
            resources.GetString("coBox_QtDec.Items223"),
            resources.GetString("coBox_QtDec.Items224"),
            resources.GetString("coBox_QtDec.Items225"),
            resources.GetString("coBox_QtDec.Items226"),
            resources.GetString("coBox_QtDec.Items227"),
            resources.GetString("coBox_QtDec.Items228"),
            resources.GetString("coBox_QtDec.Items229"),
            resources.GetString("coBox_QtDec.Items230"),
            resources.GetString("coBox_QtDec.Items231"),
            resources.GetString("coBox_QtDec.Items232"),
            resources.GetString("coBox_QtDec.Items233"),
            resources.GetString("coBox_QtDec.Items234"),
            resources.GetString("coBox_QtDec.Items235"),
            resources.GetString("coBox_QtDec.Items236"),
            resources.GetString("coBox_QtDec.Items237"),
            resources.GetString("coBox_QtDec.Items238"),
            resources.GetString("coBox_QtDec.Items239"),
            resources.GetString("coBox_QtDec.Items240"),
            resources.GetString("coBox_QtDec.Items241"),
            resources.GetString("coBox_QtDec.Items242"),
            resources.GetString("coBox_QtDec.Items243"),
            resources.GetString("coBox_QtDec.Items244"),
            resources.GetString("coBox_QtDec.Items245"),
            resources.GetString("coBox_QtDec.Items246"),
            resources.GetString("coBox_QtDec.Items247"),
            resources.GetString("coBox_QtDec.Items248"),
            resources.GetString("coBox_QtDec.Items249"),
            resources.GetString("coBox_QtDec.Items250"),
            resources.GetString("coBox_QtDec.Items251"),
            resources.GetString("coBox_QtDec.Items252"),
            resources.GetString("coBox_QtDec.Items253"),
            resources.GetString("coBox_QtDec.Items254"),
            resources.GetString("coBox_QtDec.Items255"),
            resources.GetString("coBox_QtDec.Items256"),
            resources.GetString("coBox_QtDec.Items257"),
            resources.GetString("coBox_QtDec.Items258"),
            resources.GetString("coBox_QtDec.Items259"),
            resources.GetString("coBox_QtDec.Items260")});
            this.coBox_QtDec.Name = "coBox_QtDec";
            this.coBox_QtDec.SelectedIndexChanged += new System.EventHandler(this.coBox_QtDec_SelectedIndexChanged);
            this.coBox_QtDec.Leave += new System.EventHandler(this.coBox_QtDec_Leave);
            // 
            // lbl23
            // 
            resources.ApplyResources(this.lbl23, "lbl23");
            this.lbl23.Name = "lbl23";
            // 
            // lbl21
            // 
            resources.ApplyResources(this.lbl21, "lbl21");
            this.lbl21.Name = "lbl21";
            // 
            // lbl2
            // 
            resources.ApplyResources(this.lbl2, "lbl2");
            this.lbl2.Name = "lbl2";
            // 
            // coBox_BandWide
            // 
            this.coBox_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_BandWide, "coBox_BandWide");
            this.coBox_BandWide.FormattingEnabled = true;
            this.coBox_BandWide.Items.AddRange(new object[] {
            resources.GetString("coBox_BandWide.Items"),
            resources.GetString("coBox_BandWide.Items1")});
            this.coBox_BandWide.Name = "coBox_BandWide";
            // 
            // coBox_AlowTx
            // 
            resources.ApplyResources(this.coBox_AlowTx, "coBox_AlowTx");
            this.coBox_AlowTx.DropDownHeight = 90;
            this.coBox_AlowTx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_AlowTx.FormattingEnabled = true;
            this.coBox_AlowTx.Items.AddRange(new object[] {
            resources.GetString("coBox_AlowTx.Items"),
            resources.GetString("coBox_AlowTx.Items1"),
            resources.GetString("coBox_AlowTx.Items2")});
            this.coBox_AlowTx.Name = "coBox_AlowTx";
            // 
            // lbl11
            // 
            resources.ApplyResources(this.lbl11, "lbl11");
            this.lbl11.Name = "lbl11";
            // 
            // lbl10
            // 
            resources.ApplyResources(this.lbl10, "lbl10");
            this.lbl10.Name = "lbl10";
            // 
            // lbl3
            // 
            resources.ApplyResources(this.lbl3, "lbl3");
            this.lbl3.Name = "lbl3";
            // 
            // tBox_TxFreq
            // 
            resources.ApplyResources(this.tBox_TxFreq, "tBox_TxFreq");
            this.tBox_TxFreq.Name = "tBox_TxFreq";
            this.tBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cBox_RxFreq_KeyPress);
            this.tBox_TxFreq.Leave += new System.EventHandler(this.tBox_TxFreq_Leave);
            // 
            // lbl7
            // 
            resources.ApplyResources(this.lbl7, "lbl7");
            this.lbl7.Name = "lbl7";
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.cBox_DSMMode);
            this.grp2.Controls.Add(this.coBox_Roaming);
            this.grp2.Controls.Add(this.lbl_Roam);
            this.grp2.Controls.Add(this.coBox_EncGrp);
            this.grp2.Controls.Add(this.lbl15);
            this.grp2.Controls.Add(this.coBox_Repeat);
            this.grp2.Controls.Add(this.coBox_Rxgrp);
            this.grp2.Controls.Add(this.lbl16);
            this.grp2.Controls.Add(this.lbl19);
            this.grp2.Controls.Add(this.Num_ColorCode);
            this.grp2.Controls.Add(this.cBox_Sigle);
            this.grp2.Controls.Add(this.lbl17);
            this.grp2.Controls.Add(this.lbl14);
            this.grp2.Controls.Add(this.coBox_Pbook);
            this.grp2.Controls.Add(this.lbl13);
            this.grp2.Controls.Add(this.coBox_Emerg);
            resources.ApplyResources(this.grp2, "grp2");
            this.grp2.Name = "grp2";
            this.grp2.TabStop = false;
            this.grp2.Enter += new System.EventHandler(this.grp2_Enter);
            // 
            // cBox_DSMMode
            // 
            resources.ApplyResources(this.cBox_DSMMode, "cBox_DSMMode");
            this.cBox_DSMMode.Name = "cBox_DSMMode";
            this.cBox_DSMMode.UseVisualStyleBackColor = true;
            // 
            // coBox_Roaming
            // 
            this.coBox_Roaming.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.coBox_Roaming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Roaming, "coBox_Roaming");
            this.coBox_Roaming.FormattingEnabled = true;
            this.coBox_Roaming.Items.AddRange(new object[] {
            resources.GetString("coBox_Roaming.Items"),
            resources.GetString("coBox_Roaming.Items1"),
            resources.GetString("coBox_Roaming.Items2"),
            resources.GetString("coBox_Roaming.Items3"),
            resources.GetString("coBox_Roaming.Items4"),
            resources.GetString("coBox_Roaming.Items5"),
            resources.GetString("coBox_Roaming.Items6"),
            resources.GetString("coBox_Roaming.Items7"),
            resources.GetString("coBox_Roaming.Items8")});
            this.coBox_Roaming.Name = "coBox_Roaming";
            // 
            // lbl_Roam
            // 
            resources.ApplyResources(this.lbl_Roam, "lbl_Roam");
            this.lbl_Roam.Name = "lbl_Roam";
            // 
            // coBox_EncGrp
            // 
            this.coBox_EncGrp.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.coBox_EncGrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_EncGrp, "coBox_EncGrp");
            this.coBox_EncGrp.FormattingEnabled = true;
            this.coBox_EncGrp.Items.AddRange(new object[] {
            resources.GetString("coBox_EncGrp.Items"),
            resources.GetString("coBox_EncGrp.Items1"),
            resources.GetString("coBox_EncGrp.Items2"),
            resources.GetString("coBox_EncGrp.Items3"),
            resources.GetString("coBox_EncGrp.Items4"),
            resources.GetString("coBox_EncGrp.Items5"),
            resources.GetString("coBox_EncGrp.Items6"),
            resources.GetString("coBox_EncGrp.Items7"),
            resources.GetString("coBox_EncGrp.Items8"),
            resources.GetString("coBox_EncGrp.Items9"),
            resources.GetString("coBox_EncGrp.Items10")});
            this.coBox_EncGrp.Name = "coBox_EncGrp";
            // 
            // lbl15
            // 
            resources.ApplyResources(this.lbl15, "lbl15");
            this.lbl15.Name = "lbl15";
            // 
            // coBox_Repeat
            // 
            this.coBox_Repeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Repeat, "coBox_Repeat");
            this.coBox_Repeat.FormattingEnabled = true;
            this.coBox_Repeat.Items.AddRange(new object[] {
            resources.GetString("coBox_Repeat.Items"),
            resources.GetString("coBox_Repeat.Items1")});
            this.coBox_Repeat.Name = "coBox_Repeat";
            // 
            // coBox_Rxgrp
            // 
            this.coBox_Rxgrp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Rxgrp, "coBox_Rxgrp");
            this.coBox_Rxgrp.FormattingEnabled = true;
            this.coBox_Rxgrp.Name = "coBox_Rxgrp";
            this.coBox_Rxgrp.SelectedIndexChanged += new System.EventHandler(this.coBox_Rxgrp_SelectedIndexChanged);
            // 
            // lbl16
            // 
            resources.ApplyResources(this.lbl16, "lbl16");
            this.lbl16.Name = "lbl16";
            // 
            // lbl19
            // 
            resources.ApplyResources(this.lbl19, "lbl19");
            this.lbl19.Name = "lbl19";
            // 
            // Num_ColorCode
            // 
            resources.ApplyResources(this.Num_ColorCode, "Num_ColorCode");
            this.Num_ColorCode.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.Num_ColorCode.Name = "Num_ColorCode";
            // 
            // cBox_Sigle
            // 
            resources.ApplyResources(this.cBox_Sigle, "cBox_Sigle");
            this.cBox_Sigle.Name = "cBox_Sigle";
            this.cBox_Sigle.UseVisualStyleBackColor = true;
            // 
            // lbl17
            // 
            resources.ApplyResources(this.lbl17, "lbl17");
            this.lbl17.Name = "lbl17";
            // 
            // lbl14
            // 
            resources.ApplyResources(this.lbl14, "lbl14");
            this.lbl14.Name = "lbl14";
            // 
            // coBox_Pbook
            // 
            this.coBox_Pbook.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Pbook, "coBox_Pbook");
            this.coBox_Pbook.FormattingEnabled = true;
            this.coBox_Pbook.Name = "coBox_Pbook";
            this.coBox_Pbook.SelectedIndexChanged += new System.EventHandler(this.coBox_Pbook_SelectedIndexChanged);
            // 
            // lbl13
            // 
            resources.ApplyResources(this.lbl13, "lbl13");
            this.lbl13.Name = "lbl13";
            // 
            // coBox_Emerg
            // 
            this.coBox_Emerg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Emerg, "coBox_Emerg");
            this.coBox_Emerg.FormattingEnabled = true;
            this.coBox_Emerg.Name = "coBox_Emerg";
            this.coBox_Emerg.SelectedIndexChanged += new System.EventHandler(this.coBox_Emerg_SelectedIndexChanged);
            // 
            // coBox_Scan
            // 
            this.coBox_Scan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Scan, "coBox_Scan");
            this.coBox_Scan.FormattingEnabled = true;
            this.coBox_Scan.Items.AddRange(new object[] {
            resources.GetString("coBox_Scan.Items")});
            this.coBox_Scan.Name = "coBox_Scan";
            this.coBox_Scan.SelectedIndexChanged += new System.EventHandler(this.ScanCobox_SelectedIndexChanged);
            // 
            // lbl8
            // 
            resources.ApplyResources(this.lbl8, "lbl8");
            this.lbl8.Name = "lbl8";
            // 
            // coBox_Power
            // 
            this.coBox_Power.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.coBox_Power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.coBox_Power, "coBox_Power");
            this.coBox_Power.FormattingEnabled = true;
            this.coBox_Power.Items.AddRange(new object[] {
            resources.GetString("coBox_Power.Items"),
            resources.GetString("coBox_Power.Items1")});
            this.coBox_Power.Name = "coBox_Power";
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.tBox_Chnname);
            this.grp1.Controls.Add(this.cBox_ScanEn);
            this.grp1.Controls.Add(this.lbl1);
            this.grp1.Controls.Add(this.coBox_Scan);
            this.grp1.Controls.Add(this.coBox_AlowTx);
            this.grp1.Controls.Add(this.coBox_ChnType);
            this.grp1.Controls.Add(this.coBox_Power);
            this.grp1.Controls.Add(this.lbl8);
            this.grp1.Controls.Add(this.lbl7);
            this.grp1.Controls.Add(this.lbl11);
            this.grp1.Controls.Add(this.lbl9);
            this.grp1.Controls.Add(this.tBox_TxFreq);
            this.grp1.Controls.Add(this.lbl3);
            this.grp1.Controls.Add(this.tBox_RxFreq);
            this.grp1.Controls.Add(this.lbl10);
            resources.ApplyResources(this.grp1, "grp1");
            this.grp1.Name = "grp1";
            this.grp1.TabStop = false;
            // 
            // tBox_Chnname
            // 
            resources.ApplyResources(this.tBox_Chnname, "tBox_Chnname");
            this.tBox_Chnname.MaxByteLength = 16;
            this.tBox_Chnname.Name = "tBox_Chnname";
            this.tBox_Chnname.Leave += new System.EventHandler(this.tBox_Chnname_Leave);
            // 
            // cBox_ScanEn
            // 
            resources.ApplyResources(this.cBox_ScanEn, "cBox_ScanEn");
            this.cBox_ScanEn.Name = "cBox_ScanEn";
            this.cBox_ScanEn.UseVisualStyleBackColor = true;
            this.cBox_ScanEn.CheckedChanged += new System.EventHandler(this.cBox_ScanEn_CheckedChanged);
            // 
            // lbl1
            // 
            resources.ApplyResources(this.lbl1, "lbl1");
            this.lbl1.Name = "lbl1";
            // 
            // lbl_prompt
            // 
            resources.ApplyResources(this.lbl_prompt, "lbl_prompt");
            this.lbl_prompt.Name = "lbl_prompt";
            // 
            // btn_Start
            // 
            resources.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Last
            // 
            resources.ApplyResources(this.btn_Last, "btn_Last");
            this.btn_Last.Name = "btn_Last";
            this.btn_Last.UseVisualStyleBackColor = true;
            this.btn_Last.Click += new System.EventHandler(this.btn_Last_Click);
            // 
            // btn_Next
            // 
            resources.ApplyResources(this.btn_Next, "btn_Next");
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_End
            // 
            resources.ApplyResources(this.btn_End, "btn_End");
            this.btn_End.Name = "btn_End";
            this.btn_End.UseVisualStyleBackColor = true;
            this.btn_End.Click += new System.EventHandler(this.btn_End_Click);
            // 
            // btn_Add
            // 
            resources.ApplyResources(this.btn_Add, "btn_Add");
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Del
            // 
            resources.ApplyResources(this.btn_Del, "btn_Del");
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // Frm_Chn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btn_Del);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Last);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.lbl_prompt);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp3);
            this.Name = "Frm_Chn";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.Frm_Chn_Activated);
            this.Load += new System.EventHandler(this.Frm_Chn_Load);
            this.grp3.ResumeLayout(false);
            this.grp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Num_ColorCode)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ComboBox coBox_Scan;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.Label lbl17;
		
        private System.Windows.Forms.NumericUpDown Num_ColorCode;

		private System.Windows.Forms.Label lbl16;
        private System.Windows.Forms.ComboBox coBox_Repeat;
		private System.Windows.Forms.TextBox tBox_TxFreq;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.TextBox tBox_RxFreq;
		private System.Windows.Forms.Label lbl9;
		
        private System.Windows.Forms.ComboBox coBox_Rxgrp;
		private System.Windows.Forms.Label lbl15;
		
        private System.Windows.Forms.ComboBox coBox_Power;
        private System.Windows.Forms.ComboBox coBox_Emerg;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.Label lbl13;
		
        private System.Windows.Forms.ComboBox coBox_Pbook;
		private System.Windows.Forms.Label lbl14;
		private System.Windows.Forms.Label lbl8;
		
        private System.Windows.Forms.ComboBox coBox_EncGrp;
		private System.Windows.Forms.Label lbl19;
		private System.Windows.Forms.CheckBox cBox_Sigle;
		private System.Windows.Forms.GroupBox grp3;
		private System.Windows.Forms.Label lbl23;
        private System.Windows.Forms.Label lbl11;
		private System.Windows.Forms.Label lbl21;
		private System.Windows.Forms.GroupBox grp2;
		private System.Windows.Forms.ComboBox coBox_ChnType;
		private System.Windows.Forms.ComboBox coBox_QtDec;
        private System.Windows.Forms.ComboBox coBox_QtEnc;
        private System.Windows.Forms.ComboBox coBox_AlowTx;
		private System.Windows.Forms.GroupBox grp1;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.ComboBox coBox_BandWide;
		private System.Windows.Forms.Label lbl2;
		
		#region 自定义
		private System.Windows.Forms.CheckBox cBox_ScanEn;
		private System.Windows.Forms.Label lbl_prompt;
		private System.Windows.Forms.Button btn_Start;
		private System.Windows.Forms.Button btn_Last;
		private System.Windows.Forms.Button btn_Next;
		private System.Windows.Forms.Button btn_End;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Del;
		private System.Windows.Forms.ComboBox coBox_Roaming;
		private System.Windows.Forms.Label lbl_Roam;
		private System.Windows.Forms.CheckBox cBox_DSMMode;
        private CustomControl.TextBoxEx tBox_Chnname;
		#endregion
	}
}
