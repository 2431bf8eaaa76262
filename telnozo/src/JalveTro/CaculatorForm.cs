/*
 * Implements a modal calculator dialog that keeps a running result and a typed entry as doubles
 * and shows one of them in a read-only, right-aligned text box. Digit buttons and typed digits
 * build the entry. Operator, memory, sign, dot and editing buttons all go through btn_Oper, which
 * dispatches on the button caption. Equals goes through btn_equ_Click into calc, which folds the
 * pending operator into the result, and the key handlers reuse these methods by passing the
 * matching button. All state sits in private fields shared by these handlers, and a non-empty
 * error message makes the digit buttons and several operator cases stop early until C or CE clears
 * it. ShowCaluForm opens the dialog and converts the displayed text when it closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalveTro
{
	public class CaculatorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// This is both the display and an input source: MS, M+ and ShowCaluForm parse its Text
		/// back into a number, so it must hold a parseable value whenever they run.
		/// </summary>
		private System.Windows.Forms.TextBox txtexpress;
		private System.Windows.Forms.Button button21;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Button button22;
		private System.Windows.Forms.Button btBack;
		private System.Windows.Forms.Button btCE;
		private System.Windows.Forms.Button btC;
		private System.Windows.Forms.Button bt8;
		private System.Windows.Forms.Button bt9;
		private System.Windows.Forms.Button bt7;
		private System.Windows.Forms.Button bt4;
		private System.Windows.Forms.Button bt5;
		private System.Windows.Forms.Button bt6;
		private System.Windows.Forms.Button bt1;
		private System.Windows.Forms.Button bt2;
		private System.Windows.Forms.Button btReduce;
		private System.Windows.Forms.Button bt3;
		private Button bt0;
		private System.Windows.Forms.Button btadd;
		private System.Windows.Forms.Button btfenshu;
		private System.Windows.Forms.Button btequal;
		private System.Windows.Forms.Button btDiv;
		private System.Windows.Forms.Button btMul;
		private Button btsigl;
		private Button btDot;
        /// <summary>
        /// Shows the equivalent keyboard key for each button, and is created with components as its
        /// container.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// The container is created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btsqrt;

        #region 变量定义... 
        public int startTopMoveCount = 0;
        /// <summary>
        /// These codes are stored in opt, and NULL means no operator is waiting for a right
        /// operand. They are only compared, never combined, so the values only need to differ.
        /// </summary>
        public const int NULL = 0;
	    public const int ADD = 1;
        public const int SUB = 2;
        public const int MUL = 3;
        public const int DIV = 4;
	    public const int SQR = 5;
        public const int SQRT = 6;
        /// <summary>
        /// These are the values of dot: NODOT while the integer part is typed, and HASDOT after "."
        /// so that each digit lands in the next decimal place.
        /// </summary>
        public const int NODOT = 0;
        public const int HASDOT = 1;

	    /// <summary>
	    /// res is the accumulator and tmp is the entry being typed. opt holds the pending operator
	    /// code and num counts operator presses. dot and dotnum track decimal entry.
	    /// </summary>
	    double res = 0,tmp = 0;
        /// <summary>
        /// num is only raised by operator presses and reset by C and CE, and calc treats num 0 as
        /// nothing entered yet.
        /// </summary>
        int opt = NULL, dot = NODOT, num = 0, dotnum = 0;
        /// <summary>
        /// strOper holds the caption or typed character being dispatched. errormsg is empty when
        /// there is no error; any other text is shown in the display and acts as the error lock.
        /// </summary>
        string strOper, errormsg = "";
        int intOper;
        /// <summary>
        /// MC, MR, MS and M+ work on this value, and C and CE leave it untouched, so memory
        /// survives a clear.
        /// </summary>
        double cdata; //MC存储数据
        /// <summary>
        /// calc's divide case reads this. Digit entry, or a click on the form, sets it to 1 while
        /// the entry is still zero. sqrt and 1/x with a pending operator set it to 2, and calc
        /// resets it to 0 after each fold.
        /// </summary>
        int flagequal = 0;
        int opflag = 0;

        #endregion






		public CaculatorForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The managed components are disposed only when disposing is true, and the base form
			// call runs on both paths.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region 方法定义

		#region 初始化
		/// <summary>
		/// Digit buttons keep their digit in Tag, which button_click parses. The other buttons with
		/// a handler go to btn_Oper, except "=", which goes to btn_equ_Click, and the form's own
		/// Click also goes to button_click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtexpress = new System.Windows.Forms.TextBox();
			this.btBack = new System.Windows.Forms.Button();
			this.btCE = new System.Windows.Forms.Button();
			this.btC = new System.Windows.Forms.Button();
			this.bt8 = new System.Windows.Forms.Button();
			this.bt9 = new System.Windows.Forms.Button();
			this.btDiv = new System.Windows.Forms.Button();
			this.btsqrt = new System.Windows.Forms.Button();
			this.button21 = new System.Windows.Forms.Button();
			this.bt7 = new System.Windows.Forms.Button();
			this.bt4 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
			this.bt5 = new System.Windows.Forms.Button();
			this.btMul = new System.Windows.Forms.Button();
			this.bt6 = new System.Windows.Forms.Button();
			this.btfenshu = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.bt1 = new System.Windows.Forms.Button();
			this.bt2 = new System.Windows.Forms.Button();
			this.btReduce = new System.Windows.Forms.Button();
			this.bt3 = new System.Windows.Forms.Button();
			this.btequal = new System.Windows.Forms.Button();
			this.button22 = new System.Windows.Forms.Button();
			this.bt0 = new System.Windows.Forms.Button();
			this.btsigl = new System.Windows.Forms.Button();
			this.btadd = new System.Windows.Forms.Button();
			this.btDot = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.SuspendLayout();
			// 
			// txtexpress
			// 
			this.txtexpress.BackColor = System.Drawing.SystemColors.Window;
			this.txtexpress.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtexpress.Location = new System.Drawing.Point(10, 9);
			this.txtexpress.MaxLength = 22;
			this.txtexpress.Multiline = true;
			this.txtexpress.Name = "txtexpress";
			this.txtexpress.ReadOnly = true;
			this.txtexpress.Size = new System.Drawing.Size(270, 32);
			this.txtexpress.TabIndex = 0;
			this.txtexpress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtexpress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtexpress_KeyPress);
			this.txtexpress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtexpress_KeyDown);
			// 
			// btBack
			// 
			this.btBack.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.btBack.ForeColor = System.Drawing.Color.Red;
			this.btBack.Location = new System.Drawing.Point(65, 48);
			this.btBack.Name = "btBack";
			this.btBack.Size = new System.Drawing.Size(65, 26);
			this.btBack.TabIndex = 1;
			this.btBack.Text = "Back";
            this.toolTipController1.SetToolTip(this.btBack, "等效键: [Backspace]");
            this.toolTipController1.SetToolTipIconType(this.btBack, DevExpress.Utils.ToolTipIconType.Hand);
			this.btBack.Click += new System.EventHandler(this.btn_Oper);
			// 
			// btCE
			// 
			this.btCE.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.btCE.ForeColor = System.Drawing.Color.Red;
			this.btCE.Location = new System.Drawing.Point(139, 48);
			this.btCE.Name = "btCE";
			this.btCE.Size = new System.Drawing.Size(65, 26);
			this.btCE.TabIndex = 2;
			this.btCE.Text = "CE";
            this.toolTipController1.SetToolTip(this.btCE, "等效键: [DEL]");
            this.toolTipController1.SetToolTipIconType(this.btCE, DevExpress.Utils.ToolTipIconType.Hand);
			this.btCE.Click += new System.EventHandler(this.btn_Oper);
			// 
			// btC
			// 
			this.btC.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.btC.ForeColor = System.Drawing.Color.Red;
			this.btC.Location = new System.Drawing.Point(213, 48);
			this.btC.Name = "btC";
			this.btC.Size = new System.Drawing.Size(65, 26);
			this.btC.TabIndex = 3;
			this.btC.Text = "C";
            this.toolTipController1.SetToolTip(this.btC, "等效键: [ESC]");
            this.toolTipController1.SetToolTipIconType(this.btC, DevExpress.Utils.ToolTipIconType.Hand);
			this.btC.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt8
			// 
			this.bt8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt8.ForeColor = System.Drawing.Color.Blue;
			this.bt8.Location = new System.Drawing.Point(109, 81);
			this.bt8.Name = "bt8";
			this.bt8.Size = new System.Drawing.Size(36, 26);
			this.bt8.TabIndex = 4;
			this.bt8.Tag = "8";
			this.bt8.Text = "8";
            this.toolTipController1.SetToolTip(this.bt8, "等效键: [8]");
            this.toolTipController1.SetToolTipIconType(this.bt8, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt8.Click += new System.EventHandler(this.button_click);
			// 
			// bt9
			// 
			this.bt9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt9.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.bt9.Location = new System.Drawing.Point(153, 81);
			this.bt9.Name = "bt9";
			this.bt9.Size = new System.Drawing.Size(36, 26);
			this.bt9.TabIndex = 4;
			this.bt9.Tag = "9";
			this.bt9.Text = "9";
            this.toolTipController1.SetToolTip(this.bt9, "等效键: [9]");
            this.toolTipController1.SetToolTipIconType(this.bt9, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt9.Click += new System.EventHandler(this.button_click);
			// 
			// btDiv
			// 
			this.btDiv.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDiv.ForeColor = System.Drawing.Color.Red;
			this.btDiv.Location = new System.Drawing.Point(197, 81);
			this.btDiv.Name = "btDiv";
			this.btDiv.Size = new System.Drawing.Size(36, 26);
			this.btDiv.TabIndex = 4;
			this.btDiv.Text = "/";
            this.toolTipController1.SetToolTip(this.btDiv, "等效键: [/]");
            this.toolTipController1.SetToolTipIconType(this.btDiv, DevExpress.Utils.ToolTipIconType.Hand);
			this.btDiv.Click += new System.EventHandler(this.btn_Oper);
			// 
			// btsqrt
			// 
			this.btsqrt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btsqrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btsqrt.ForeColor = System.Drawing.Color.Blue;
			this.btsqrt.Location = new System.Drawing.Point(240, 81);
			this.btsqrt.Name = "btsqrt";
			this.btsqrt.Size = new System.Drawing.Size(36, 26);
			this.btsqrt.TabIndex = 4;
			this.btsqrt.Text = "sqrt";
            this.toolTipController1.SetToolTip(this.btsqrt, "等效键: [T]");
            this.toolTipController1.SetToolTipIconType(this.btsqrt, DevExpress.Utils.ToolTipIconType.Hand);
			this.btsqrt.Click += new System.EventHandler(this.btn_Oper);
			// 
			// button21
			// 
			this.button21.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button21.Font = new System.Drawing.Font("华文中宋", 10.05F, System.Drawing.FontStyle.Bold);
			this.button21.ForeColor = System.Drawing.Color.Red;
			this.button21.Location = new System.Drawing.Point(9, 81);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(40, 26);
			this.button21.TabIndex = 4;
			this.button21.Text = "MC";
			this.button21.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt7
			// 
			this.bt7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt7.ForeColor = System.Drawing.Color.Blue;
			this.bt7.Location = new System.Drawing.Point(66, 81);
			this.bt7.Name = "bt7";
			this.bt7.Size = new System.Drawing.Size(36, 26);
			this.bt7.TabIndex = 4;
			this.bt7.Tag = "7";
			this.bt7.Text = "7";
            this.toolTipController1.SetToolTip(this.bt7, "等效键: [7]");
            this.toolTipController1.SetToolTipIconType(this.bt7, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt7.Click += new System.EventHandler(this.button_click);
			// 
			// bt4
			// 
			this.bt4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt4.ForeColor = System.Drawing.Color.Blue;
			this.bt4.Location = new System.Drawing.Point(66, 113);
			this.bt4.Name = "bt4";
			this.bt4.Size = new System.Drawing.Size(36, 26);
			this.bt4.TabIndex = 4;
			this.bt4.Tag = "4";
			this.bt4.Text = "4";
            this.toolTipController1.SetToolTip(this.bt4, "等效键: [4]");
            this.toolTipController1.SetToolTipIconType(this.bt4, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt4.Click += new System.EventHandler(this.button_click);
			// 
			// button9
			// 
			this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button9.Font = new System.Drawing.Font("华文中宋", 10.05F, System.Drawing.FontStyle.Bold);
			this.button9.ForeColor = System.Drawing.Color.Red;
			this.button9.Location = new System.Drawing.Point(9, 113);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(40, 26);
			this.button9.TabIndex = 4;
			this.button9.Text = "MR";
			this.button9.Click += new System.EventHandler(this.btn_Oper);
			// 
			// button10
			// 
			this.button10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button10.ForeColor = System.Drawing.Color.Blue;
			this.button10.Location = new System.Drawing.Point(240, 113);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(36, 26);
			this.button10.TabIndex = 4;
			this.button10.Text = "%";
			// 
			// bt5
			// 
			this.bt5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt5.ForeColor = System.Drawing.Color.Blue;
			this.bt5.Location = new System.Drawing.Point(109, 113);
			this.bt5.Name = "bt5";
			this.bt5.Size = new System.Drawing.Size(36, 26);
			this.bt5.TabIndex = 4;
			this.bt5.Tag = "5";
			this.bt5.Text = "5";
            this.toolTipController1.SetToolTip(this.bt5, "等效键: [5]");
            this.toolTipController1.SetToolTipIconType(this.bt5, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt5.Click += new System.EventHandler(this.button_click);
			// 
			// btMul
			// 
			this.btMul.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btMul.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btMul.ForeColor = System.Drawing.Color.Red;
			this.btMul.Location = new System.Drawing.Point(197, 113);
			this.btMul.Name = "btMul";
			this.btMul.Size = new System.Drawing.Size(36, 26);
			this.btMul.TabIndex = 4;
			this.btMul.Text = "*";
            this.toolTipController1.SetToolTip(this.btMul, "等效键: [*]");
            this.toolTipController1.SetToolTipIconType(this.btMul, DevExpress.Utils.ToolTipIconType.Hand);
			this.btMul.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt6
			// 
			this.bt6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt6.ForeColor = System.Drawing.Color.Blue;
			this.bt6.Location = new System.Drawing.Point(153, 113);
			this.bt6.Name = "bt6";
			this.bt6.Size = new System.Drawing.Size(36, 26);
			this.bt6.TabIndex = 4;
			this.bt6.Tag = "6";
			this.bt6.Text = "6";
            this.toolTipController1.SetToolTip(this.bt6, "等效键: [6]");
            this.toolTipController1.SetToolTipIconType(this.bt6, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt6.Click += new System.EventHandler(this.button_click);
			// 
			// btfenshu
			// 
			this.btfenshu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btfenshu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btfenshu.ForeColor = System.Drawing.Color.Blue;
			this.btfenshu.Location = new System.Drawing.Point(240, 147);
			this.btfenshu.Name = "btfenshu";
			this.btfenshu.Size = new System.Drawing.Size(36, 26);
			this.btfenshu.TabIndex = 4;
			this.btfenshu.Text = "1/x";
            this.toolTipController1.SetToolTip(this.btfenshu, "等效键: [R]");
            this.toolTipController1.SetToolTipIconType(this.btfenshu, DevExpress.Utils.ToolTipIconType.Hand);
			this.btfenshu.Click += new System.EventHandler(this.btn_Oper);
			// 
			// button15
			// 
			this.button15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button15.Font = new System.Drawing.Font("华文中宋", 10.05F, System.Drawing.FontStyle.Bold);
			this.button15.ForeColor = System.Drawing.Color.Red;
			this.button15.Location = new System.Drawing.Point(9, 147);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(40, 26);
			this.button15.TabIndex = 4;
			this.button15.Text = "MS";
			this.button15.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt1
			// 
			this.bt1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt1.ForeColor = System.Drawing.Color.Blue;
			this.bt1.Location = new System.Drawing.Point(66, 147);
			this.bt1.Name = "bt1";
			this.bt1.Size = new System.Drawing.Size(36, 26);
			this.bt1.TabIndex = 4;
			this.bt1.Tag = "1";
			this.bt1.Text = "1";
            this.toolTipController1.SetToolTip(this.bt1, "等效键: [1]");
            this.toolTipController1.SetToolTipIconType(this.bt1, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt1.Click += new System.EventHandler(this.button_click);
			// 
			// bt2
			// 
			this.bt2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt2.ForeColor = System.Drawing.Color.Blue;
			this.bt2.Location = new System.Drawing.Point(109, 147);
			this.bt2.Name = "bt2";
			this.bt2.Size = new System.Drawing.Size(36, 26);
			this.bt2.TabIndex = 4;
			this.bt2.Tag = "2";
			this.bt2.Text = "2";
            this.toolTipController1.SetToolTip(this.bt2, "等效键: [2]");
            this.toolTipController1.SetToolTipIconType(this.bt2, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt2.Click += new System.EventHandler(this.button_click);
			// 
			// btReduce
			// 
			this.btReduce.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btReduce.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btReduce.ForeColor = System.Drawing.Color.Red;
			this.btReduce.Location = new System.Drawing.Point(197, 147);
			this.btReduce.Name = "btReduce";
			this.btReduce.Size = new System.Drawing.Size(36, 26);
			this.btReduce.TabIndex = 4;
			this.btReduce.Text = "-";
            this.toolTipController1.SetToolTip(this.btReduce, "等效键: [-]");
            this.toolTipController1.SetToolTipIconType(this.btReduce, DevExpress.Utils.ToolTipIconType.Hand);
			this.btReduce.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt3
			// 
			this.bt3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt3.ForeColor = System.Drawing.Color.Blue;
			this.bt3.Location = new System.Drawing.Point(153, 147);
			this.bt3.Name = "bt3";
			this.bt3.Size = new System.Drawing.Size(36, 26);
			this.bt3.TabIndex = 4;
			this.bt3.Tag = "3";
			this.bt3.Text = "3";
            this.toolTipController1.SetToolTip(this.bt3, "等效键: [3]");
            this.toolTipController1.SetToolTipIconType(this.bt3, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt3.Click += new System.EventHandler(this.button_click);
			// 
			// btequal
			// 
			this.btequal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btequal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btequal.ForeColor = System.Drawing.Color.Red;
			this.btequal.Location = new System.Drawing.Point(240, 180);
			this.btequal.Name = "btequal";
			this.btequal.Size = new System.Drawing.Size(36, 26);
			this.btequal.TabIndex = 5;
			this.btequal.Text = "=";
            this.toolTipController1.SetToolTip(this.btequal, "等效键: [= 或 Enter]");
            this.toolTipController1.SetToolTipIconType(this.btequal, DevExpress.Utils.ToolTipIconType.Hand);
			this.btequal.Click += new System.EventHandler(this.btn_equ_Click);
			// 
			// button22
			// 
			this.button22.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button22.Font = new System.Drawing.Font("华文中宋", 10.05F, System.Drawing.FontStyle.Bold);
			this.button22.ForeColor = System.Drawing.Color.Red;
			this.button22.Location = new System.Drawing.Point(9, 180);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(40, 26);
			this.button22.TabIndex = 4;
			this.button22.Text = "M+";
			this.button22.Click += new System.EventHandler(this.btn_Oper);
			// 
			// bt0
			// 
			this.bt0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bt0.ForeColor = System.Drawing.Color.Blue;
			this.bt0.Location = new System.Drawing.Point(66, 180);
			this.bt0.Name = "bt0";
			this.bt0.Size = new System.Drawing.Size(36, 26);
			this.bt0.TabIndex = 4;
			this.bt0.Tag = "0";
			this.bt0.Text = "0";
            this.toolTipController1.SetToolTip(this.bt0, "等效键: [0]");
            this.toolTipController1.SetToolTipIconType(this.bt0, DevExpress.Utils.ToolTipIconType.Hand);
			this.bt0.Click += new System.EventHandler(this.button_click);
			// 
			// btsigl
			// 
			this.btsigl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btsigl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btsigl.ForeColor = System.Drawing.Color.Blue;
			this.btsigl.Location = new System.Drawing.Point(109, 180);
			this.btsigl.Name = "btsigl";
			this.btsigl.Size = new System.Drawing.Size(36, 26);
			this.btsigl.TabIndex = 4;
			this.btsigl.Text = "+/-";
            this.toolTipController1.SetToolTip(this.btsigl, "等效键: [F9或右箭头]");
            this.toolTipController1.SetToolTipIconType(this.btsigl, DevExpress.Utils.ToolTipIconType.Hand);
			this.btsigl.Click += new System.EventHandler(this.btn_Oper);
			// 
			// btadd
			// 
			this.btadd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btadd.ForeColor = System.Drawing.Color.Red;
			this.btadd.Location = new System.Drawing.Point(197, 180);
			this.btadd.Name = "btadd";
			this.btadd.Size = new System.Drawing.Size(36, 26);
			this.btadd.TabIndex = 4;
			this.btadd.Text = "+";
            this.toolTipController1.SetToolTip(this.btadd, "等效键: [+]");
            this.toolTipController1.SetToolTipIconType(this.btadd, DevExpress.Utils.ToolTipIconType.Hand);
			this.btadd.Click += new System.EventHandler(this.btn_Oper);
			// 
			// btDot
			// 
			this.btDot.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btDot.ForeColor = System.Drawing.Color.Blue;
			this.btDot.Location = new System.Drawing.Point(153, 180);
			this.btDot.Name = "btDot";
			this.btDot.Size = new System.Drawing.Size(36, 26);
			this.btDot.TabIndex = 4;
			this.btDot.Tag = "";
			this.btDot.Text = ".";
            this.toolTipController1.SetToolTip(this.btDot, "等效键: [.]");
            this.toolTipController1.SetToolTipIconType(this.btDot, DevExpress.Utils.ToolTipIconType.Hand);
			this.btDot.Click += new System.EventHandler(this.btn_Oper);
			// 
			// CaculatorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(9, 19);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(290, 215);
			this.Controls.Add(this.bt8);
			this.Controls.Add(this.btC);
			this.Controls.Add(this.btCE);
			this.Controls.Add(this.btBack);
			this.Controls.Add(this.txtexpress);
			this.Controls.Add(this.bt9);
			this.Controls.Add(this.btDiv);
			this.Controls.Add(this.btsqrt);
			this.Controls.Add(this.button21);
			this.Controls.Add(this.bt7);
			this.Controls.Add(this.bt4);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.bt5);
			this.Controls.Add(this.btMul);
			this.Controls.Add(this.bt6);
			this.Controls.Add(this.btfenshu);
			this.Controls.Add(this.button15);
			this.Controls.Add(this.bt1);
			this.Controls.Add(this.bt2);
			this.Controls.Add(this.btReduce);
			this.Controls.Add(this.bt3);
			this.Controls.Add(this.btequal);
			this.Controls.Add(this.button22);
			this.Controls.Add(this.bt0);
			this.Controls.Add(this.btsigl);
			this.Controls.Add(this.btadd);
			this.Controls.Add(this.btDot);
			this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.MaximizeBox = false;
			this.Name = "CaculatorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "云杉计算器";
			this.Click += new System.EventHandler(this.button_click);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The display starts at "0" with the caret at the end, because the text box is
			// right-aligned and read-only.
			txtexpress.Text = "0";
			txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
		}

		private void button_click(object sender, System.EventArgs e)
		{
			// While an error message is shown, digit buttons are ignored until C or CE clears
			// errormsg.
			if (errormsg.Length>0) return;

            // The form's own Click is also wired here with the form as sender, so only the
            // flagequal check runs then.
            if (sender is System.Windows.Forms.Button)
			{
				// Only buttons whose Tag holds one digit may be wired here, because that Tag is
				// parsed as the pressed digit.
				double numberPressed;
                // After the dot, each digit adds digit/10^dotnum. For example, 1 then "." then 5
                // gives 1 + 5/10 = 1.5.
                if (dot == HASDOT)
				{
					dotnum+=1;
					numberPressed = (double.Parse(((Button)sender).Tag.ToString()) / System.Math.Pow(10,dotnum));
					tmp+= numberPressed;
					if (dotnum == 1)
					{
						// A double 1.0 prints as "1", so a leading zero decimal digit is shown by
						// appending ".0".
						if (numberPressed==0)
						{
							txtexpress.Text = tmp + ".0";							
						}
						else
						{
							txtexpress.Text = tmp.ToString();
						}
					}
					else
					{
						txtexpress.Text = tmp.ToString();
					}
					// Focus goes back to the text box so that, after a mouse click, its KeyPress
					// and KeyDown handlers keep receiving keys; the caret is then put after the
					// last character.
					txtexpress.Focus();
					txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
				}
				else
				{					
					numberPressed = double.Parse(((Button)sender).Tag.ToString());
					// Integer digits shift the entry one place left, so 12 then 3 gives 12 × 10 +
					// 3 = 123.
					tmp = tmp * 10 + numberPressed;
					txtexpress.Text = tmp.ToString();
					txtexpress.Focus();
					txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
				}							
			}			
            // Records that a zero was typed. calc uses this to decide whether a divide with a zero
            // entry is an error.
            if (tmp == 0)
            {
                flagequal = 1;
            }

		}
		private void btn_Oper(object sender, System.EventArgs e)
		{
			Button button1=(Button)sender;
			strOper=button1.Text;
		
			// Dispatch is on the button caption, so changing a Text value in InitializeComponent
			// breaks its operation. The keyboard handlers reuse this by passing the matching
			// button.
			switch (strOper)
			{
				case "-":
                    // A different pending operator is folded first. For example, with 2 + 3 then
                    // "-", calc makes res 5 and opt NULL; tmp is then 0, so res stays 5 and SUB
                    // becomes pending. A repeated "-" skips calc and subtracts here.
                    if (opt != NULL && opt != SUB)
					{
						calc();
					}
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg;  
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}
					// The first operator (num 0) just moves the entry into res.
					if (num != 0)
					{
						// After "=", calc leaves opt NULL, so a zero entry keeps res and a new
						// entry replaces it. For example, 2 + 3 = shows 5; then 4 and "-" make res
						// 4, while "-" alone keeps 5.
						if (opt == NULL)
						{
							if (tmp == 0)
								res-=tmp;
							else
								res=tmp;
						}
						else
						{
							// Only a repeated "-" reaches here, because the calc above has already
							// folded any other operator and set opt to NULL. For example, 10 - 3 -
							// gives res 7.
							res-=tmp;
						}
					}  
					else
					{
						res = tmp;
					}
                    opt = SUB;
					num ++;
                    dot = NODOT;
					tmp = 0 ;
					// The display shows the running result, and tmp is cleared so that the next
					// digit starts a new right operand.
					txtexpress.Text = res.ToString();
					break;
				case "+":
                    if (opt != NULL && opt != ADD)
					{
						calc();											
					}
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg; 
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}					
					if (num != 0)
					{
						// The same rule as for "-" applies: after "=" a new entry replaces res,
						// and a zero entry keeps it.
						if (opt == NULL)
						{
							if (tmp == 0)
								res+=tmp;
							else
								res=tmp;
						}
						else
						{
							res+=tmp;
						}
					}  
					else
					{
						res = tmp;
					}
                    opt = ADD;
					num ++;
					tmp = 0 ;
					dot =NODOT;
					txtexpress.Text = res.ToString();
					break;
				case "*":
                    if (opt != NULL && opt != MUL)
					{
						calc();					
					}
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg; 
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}					
					if (num != 0)
					{
						// An empty entry leaves res alone, so pressing "*" twice does not zero the
						// result.
						if (tmp != 0)
						{
							// As with "-", opt is NULL or MUL at this point, so the else branch is
							// a repeated "*": 3 * 4 * gives 12.
							if (opt == NULL)
							{
								res=tmp;
							}
							else
							{
								res*=tmp;
							}	
						}
					}  
					else
					{
						res = tmp;
					}
                    opt = MUL;
					num ++;		
					dot = NODOT;
					tmp = 0 ;
					txtexpress.Text = res.ToString();
					break;
				case "/":
                    if (opt != NULL && opt != DIV)
					{
						calc();
					}
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg; 
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}	
					if (num != 0)
					{
						// A nonzero entry replaces res when opt is NULL and otherwise divides it,
						// so 20 / 4 / gives 5.
						if (tmp != 0)
						{
							if (opt == NULL)
							{
								res=tmp;
							}
							else
							{
								res/=tmp;
							}
						}
						else
						{
							// With an operator pending and an empty entry, this is reported as
							// division by zero, so "8 / /" sets the error.
							if (opt != NULL )
							{
								errormsg = "除数不能为零。";
								txtexpress.Text = errormsg; 
								txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
								return;
							}
						}	
					}  
					else
					{
						res = tmp;
					}
					opt = DIV;
					num ++;
					dot = NODOT;
					tmp = 0;
					txtexpress.Text = res.ToString();
					break;
				case "sqrt":
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg; 
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}
					// A positive entry is rooted. An empty entry roots res instead. The result is
					// folded into the pending operator, so with 4 + 9 the display shows 3 and res
					// becomes 7.
					if (tmp>0)
					{
						tmp = System.Math.Sqrt(tmp);
					}					
					if (tmp == 0)
					{
						tmp = System.Math.Sqrt(res);
					}					
					else if (tmp<0) 
					{
						errormsg = "负数不能开平方。";
						txtexpress.Text = errormsg; 
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}
                    if (opt == NULL)
                    {
                        res = tmp;
                    }
                    else if (opt == ADD)
                    {
                        res += tmp;
                        flagequal = 2;
                    }
                    else if (opt == SUB)
                    {
                        res -= tmp;
                        flagequal = 2;
                    }
                    else if (opt == MUL)
                    {
                        res *= tmp;
                        flagequal = 2;
                    }
                    else if (opt == DIV)
                    {
                        res /= tmp;
                        flagequal = 2;
                    }					
					// The display shows the root while opt stays pending. With 4 + 9, pressing
					// sqrt and then = adds the cleared entry 0 and shows res 7.
					txtexpress.Text = tmp.ToString();
					num ++;
					tmp =0;
					dot = NODOT;					
					break;
				case "1/x":
					// An empty entry takes the reciprocal of res. For example, 4 then 1/x gives
					// 0.25. Zero in both gives the division error.
					if (tmp != 0)
					{
						tmp = 1/tmp;
					}
					else
					{	
						if (res != 0)
						{
							tmp = 1/res; 
						}
						else
						{
							errormsg = "除数不能为零。";
							txtexpress.Text = errormsg; 
							txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
							return;
						}
					}					
					// The display shows the reciprocal itself, while res takes it through the
					// pending operator in the same way as a root.
					txtexpress.Text = tmp.ToString();
                    if (opt == NULL)
                    {
                        res = tmp;
                    }
                    else if (opt == ADD)
                    {
                        res += tmp;
                        flagequal = 2;
                    }
                    else if (opt == SUB)
                    {
                        res -= tmp;
                        flagequal = 2;
                    }
                    else if (opt == MUL)
                    {
                        res *= tmp;
                        flagequal = 2;
                    }
                    else if (opt == DIV)
                    {
                        res /= tmp;
                        flagequal = 2;
                    }
					num ++;
					tmp =0;
					// The next "." press after 1/x is swallowed once and clears this flag.
					opflag = 1;
					break;
				case ".":
					// A second dot in the same entry is ignored.
					if (dot == HASDOT)
					{
						return;
					}
					if (opflag == 1)
					{
						opflag = 0;
						return;
					}
					// With no entry and no pending operator, decimals continue from res, so a
					// result can be extended.
					if (tmp == 0)
					{					
						if (opt == NULL)
						{
							txtexpress.Text = res + ".";
							tmp = res;
						}
						else
						{
							// With an operator pending and no entry, tmp stays 0, so the next
							// digit gives 0.d.
							txtexpress.Text = "0.";
						}						
					}
					else
					{					
						txtexpress.Text = tmp + ".";
					}
                    // dotnum restarts at 0 so the next digit lands in the tenths place.
                    dot = HASDOT;
					dotnum = 0;
					break;
				case "+/-":
					if (errormsg.Length>0)
					{
						txtexpress.Text = errormsg;  
						txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
						return;
					}
					// The entry is negated when one is being typed, and res is negated otherwise.
					// After 2 + 3 = the entry is empty, so +/- turns res 5 into -5.
					if (tmp != 0)
					{
						tmp = -tmp;
						txtexpress.Text = tmp.ToString();
					}
					else
					{
						res = -res;
						txtexpress.Text = res.ToString();
					}
					break;
				case "MC":
					// MC also clears the entry, but the display keeps its text.
					cdata = 0;
					tmp = 0;
					break;
				// The recalled value is shown and becomes the entry, so the next operator takes it.
				case "MR":
					txtexpress.Text=cdata.ToString();
					tmp = cdata;
					break;
				case "MS":
					// Stores whatever the display currently parses to.
					cdata=double.Parse(txtexpress.Text.ToString());
					tmp = 0;
					break;
				case "M+":
					// M+ adds the displayed number to memory. Like MS, it clears the entry, so the
					// next digit starts a new number while the display stays unchanged.
					cdata = cdata + double.Parse(txtexpress.Text.ToString());
					tmp = 0;
					break;
				// CE and C reset identical state, including the error lock.
				case "CE":
					res = 0;
					tmp = 0;
					opt = NULL;
					dot = NODOT;
					num = 0;
					dotnum = 0;
					errormsg="";
					txtexpress.Text = res.ToString();
					break;
				case "C":
					res = 0;
					tmp = 0;
					opt = NULL;
					dot = NODOT;
					num = 0;
					dotnum = 0;
					errormsg="";
					txtexpress.Text = res.ToString();			
					break;
				case "Back":
					// Back does nothing while an error is shown.
					if (errormsg.Length>0)
					{
						return;
					}
					if (tmp != 0)
					{	
						// Length is taken from the absolute value so a minus sign does not count
						// as a digit. "-5" clears to 0 rather than leaving "-".
						double numtmp = System.Math.Abs(tmp);
						if (numtmp.ToString().Length>1)
						{
							if (numtmp.ToString().IndexOf(".")>-1)
							{									
								// The last character of the entry's text is dropped and the rest
								// reparsed. For example, 1.25 typed with dotnum 2 becomes 1.2 with
								// dotnum 1, so the next digit still lands in the hundredths place.
								// Likewise 12.5 becomes "12.", which parses as 12, and dotnum 0
								// leaves decimal mode.
								tmp = double.Parse(tmp.ToString().Remove(tmp.ToString().Length-1, 1));
								txtexpress.Text = tmp.ToString();
								dotnum--;	
						
								// Once dotnum falls back to 0, the decimal mode flag is cleared.
								if (dotnum==0)
								{									
									dot = NODOT;
								}
							}
							else
							{
								// An integer entry loses its last digit, so 123 becomes 12.
								tmp = double.Parse(tmp.ToString().Remove(tmp.ToString().Length-1, 1));
								txtexpress.Text = tmp.ToString();
								dot = NODOT;
								dotnum = 0;
							}
						}
						else if (numtmp.ToString().Length==1)
						{
							// A single digit clears the entry to 0.
							tmp = 0;
							dot = NODOT;
							dotnum = 0;
							txtexpress.Text = tmp.ToString();
						}
					}
					else
					{
						// With no entry, the trimming applies to res instead.
						double numres = System.Math.Abs(res);
						if (numres.ToString().Length>1)
						{
							if (numres.ToString().IndexOf(".")>-1)
							{
								res = double.Parse(numres.ToString().Remove(numres.ToString().Length-1, 1));
								txtexpress.Text = res.ToString();
								dotnum--;								
								if (dotnum==1)
								{									
									dot = NODOT;
								}
							}
							else
							{
								res = double.Parse(numres.ToString().Remove(numres.ToString().Length-1, 1));
								txtexpress.Text = res.ToString();		
								dot = NODOT;
								dotnum = 0;
							}
						}
						else if (numres.ToString().Length==1)
						{
							// A single-character res clears both res and the entry.
							res = 0;
							tmp = 0;
							dot = NODOT;
							dotnum = 0;
							txtexpress.Text = res.ToString();
						}
					}
					break;

			}
			// Every case that ends with break, rather than return, refocuses the display and moves
			// the caret to the end.
			txtexpress.Focus();
			txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
		}
		private void btn_equ_Click(object sender, System.EventArgs e)
		{
			if (errormsg.Length>0)
			{                
				txtexpress.Text = errormsg;
				txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
				return;
			}
			// With an empty accumulator and no pending operator the entry is shown as it is and
			// calc is not run. The entry is cleared only once an operator has been pressed.
			if ((res == 0)&&(tmp != 0)&&(opt == NULL))
			{				
				txtexpress.Text = tmp.ToString();
				if (num != 0)
				{
					tmp = 0;
				}
				txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
				return;
			}
			else
				calc();
		}
        /// <summary>
        /// Folds the pending operator into res. With no operator pressed yet (num 0) it resets to
        /// zero; with opt NULL it returns without touching the display. Afterwards opt and tmp are
        /// cleared but res and num are kept, so the next operator takes res as its left operand.
        /// </summary>
        private void calc()
        {
            if (num == 0)
            {
                res = 0;
                tmp = 0;
                txtexpress.Text = res.ToString();
                txtexpress.Focus();
                txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
                return;
            }
            switch (opt)
            {
                case NULL:
                    return;
                case ADD:
                    res += tmp;
                    break;
                case SUB:
                    res -= tmp;
                    break;
                case MUL:
                    // An empty entry leaves res unchanged, so "5 * =" shows 5, not 0.
                    if (tmp != 0)
                        res *= tmp;
                    else
                        res = res;
                    break;
                // From a fresh start, 8 / 0 = gives the error, because typing 0 set flagequal to
                // 1. By contrast, 8 / = leaves flagequal 0 and shows 8.
                case DIV:
                    // A zero entry raises the error only when flagequal is 1, which digit entry
                    // sets when the entry is still zero after a keystroke. After sqrt or 1/x
                    // flagequal is 2, so a pending divide with an empty entry just keeps res.
                    if (tmp != 0)
                    {
                        res /= tmp;
                    }
                    else
                    {
                        if (flagequal == 1)//当按除符号后,如果接着直接按等号时,报除数不能为零错.
                        {
                            errormsg = "除数不能为零。";
                            txtexpress.Text = errormsg;
                            txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
                            return;
                        }
                    }
                    break;
                // SQR replaces res with the square of the entry instead of combining the two.
                case SQR:
                    res = tmp * tmp;
                    break;
                case SQRT:
                    if (tmp < 0)
                    {
                        errormsg = "负数不能开平方。";
                        txtexpress.Text = errormsg;
                        return;
                    }
                    res = System.Math.Sqrt(tmp);
                    break;
            }
            txtexpress.Text = res.ToString();
            txtexpress.Focus();
            txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
            // Clearing opt makes the next operator press treat res as a finished result. Resetting
            // flagequal means a later empty divide raises the error only if a zero is typed again.
            opt = NULL;
            tmp = 0;
            flagequal = 0;
            dot = NODOT;
        }
		private void txtexpress_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Typed digits repeat the digit-button logic from button_click.
			if ((e.KeyChar == '1')||(e.KeyChar =='2')||(e.KeyChar =='3')||(e.KeyChar =='4')||(e.KeyChar =='5')||(e.KeyChar =='6')||(e.KeyChar =='7')||(e.KeyChar =='8')||(e.KeyChar =='9')||(e.KeyChar =='0'))
			{
				double numberPressed = 0; 
                if (dot == HASDOT)
				{
					dotnum+=1;
					numberPressed = (double.Parse(e.KeyChar.ToString()) / System.Math.Pow(10,dotnum));
					tmp+= numberPressed;
					if (dotnum == 1)
					{
						if (numberPressed==0)
						{
							txtexpress.Text = tmp + ".0";						
						}
						else
						{
							txtexpress.Text = tmp.ToString();
						}
					}
					else
					{
						txtexpress.Text = tmp.ToString();
					}

				}
				else
				{					
					numberPressed = double.Parse(e.KeyChar.ToString());
					tmp = tmp * 10 + numberPressed;
					txtexpress.Text = tmp.ToString();
				}
				txtexpress.Focus();
				txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
                if (tmp == 0)
                {
                    flagequal = 1;
                }
			}
			else
			{
				// Other characters are matched against the operator captions and handed to the
				// button with that caption. Any character that matches none returns before the
				// caret is moved.
				strOper=e.KeyChar.ToString();
				switch (strOper)
				{
					case "-":
						btn_Oper(btReduce,e);
						break;
					case "+":
						btn_Oper(btadd,e);
						break;
					case "*":
						btn_Oper(btMul,e);
						break;
					case "/":
						btn_Oper(btDiv,e);
						break;
					case "=":
						// A typed "=" goes through btn_equ_Click and so gets its error check,
						// unlike Enter in KeyDown.
						btn_equ_Click(btequal,e);
						break;
					case ".":
						btn_Oper(btDot,e);
						break;
					default :			
						return;
				}			
			}
			txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
		}
		
		private void txtexpress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Windows key codes: 39 is Right arrow, 8 is Backspace, 27 is Esc, 84 is T, 82 is R,
			// 120 is F9, 13 is Enter, 110 is the keypad decimal, 46 is Delete and 32 is Space.
			intOper=e.KeyValue;
			// KeyValue is the key code, so T and R act regardless of Shift or case.
			switch(intOper)
			{
				case 39:
					btn_Oper(btsigl,e);
					break;
				case 8:
					btn_Oper(btBack,e);
					break;
				case 27:
					btn_Oper(btC,e);
					break;
				case 84:
					btn_Oper(btsqrt,e);
					break;
				case 82:
					btn_Oper(btfenshu,e);
					break;
				case 120:
					btn_Oper(btsigl,e);
					break;
				case 13:
					// Enter calls calc directly, so it skips the error check and the
					// empty-accumulator shortcut in btn_equ_Click.
					calc();
					break;
				case 110:
					btn_Oper(btDot,e);
					break;
				case 46:	
					btn_Oper(btCE,e);
					break;					
				case 32 ://小数点
					btn_Oper(btDot,e);
					break;
			}		
			txtexpress.Focus();
			txtexpress.SelectionStart = txtexpress.Text.ToString().Length;
			// Space first runs the dot handler above, so the text handed back may end in ".". It
			// then closes the form with OK.
			if(e.KeyValue==32)
			{                
				this.DialogResult=DialogResult.OK;
				this.Close();
			}

		}
        #endregion
        /// <summary>
        ///  计算器
        /// </summary>

        public static decimal ShowCaluForm()
        {
            // Each call builds a new form, so the result, the pending operator and the memory
            // never carry over between calls.
            CaculatorForm fm = new CaculatorForm();
            // Any close other than Space, for example the title-bar close, returns 0.
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // The displayed text, not res, is what the caller receives.
                return telnozo.util.util.StrToFloat(fm.txtexpress.Text);
            }

            return 0.00m;
        }
    }
}
