namespace SyneRel.BaoCao.BaoCao_New
{
    partial class frmBC_SoLuong_New
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBC_SoLuong_New));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fg_TT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fg_QL = new BELDEREX.Base.Controls.ucFlexGrid();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnTaiDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TT)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_QL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(902, 515);
            this.tabControl1.TabIndex = 679;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fg_TT);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(894, 486);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1. BC theo đơn vị sử dụng";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // fg_TT
            // 
            this.fg_TT.AllowEditing = false;
            this.fg_TT.AllowFiltering = true;
            this.fg_TT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TT.ColumnInfo = resources.GetString("fg_TT.ColumnInfo");
            this.fg_TT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_TT.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TT.Location = new System.Drawing.Point(3, 3);
            this.fg_TT.Margin = new System.Windows.Forms.Padding(4);
            this.fg_TT.Name = "fg_TT";
            this.fg_TT.Rows.Count = 2;
            this.fg_TT.Rows.DefaultSize = 20;
            this.fg_TT.Rows.Fixed = 2;
            this.fg_TT.Rows.MinSize = 18;
            this.fg_TT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TT.Size = new System.Drawing.Size(888, 480);
            this.fg_TT.StyleInfo = resources.GetString("fg_TT.StyleInfo");
            this.fg_TT.TabIndex = 446;
            this.fg_TT.DoubleClick += new System.EventHandler(this.fg_TT_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fg_QL);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(894, 486);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2. BC theo đơn vị quản lý";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fg_QL
            // 
            this.fg_QL.AllowEditing = false;
            this.fg_QL.AllowFiltering = true;
            this.fg_QL.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_QL.ColumnInfo = resources.GetString("fg_QL.ColumnInfo");
            this.fg_QL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_QL.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_QL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_QL.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_QL.Location = new System.Drawing.Point(3, 3);
            this.fg_QL.Margin = new System.Windows.Forms.Padding(4);
            this.fg_QL.Name = "fg_QL";
            this.fg_QL.Rows.Count = 2;
            this.fg_QL.Rows.DefaultSize = 20;
            this.fg_QL.Rows.Fixed = 2;
            this.fg_QL.Rows.MinSize = 18;
            this.fg_QL.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_QL.Size = new System.Drawing.Size(888, 480);
            this.fg_QL.StyleInfo = resources.GetString("fg_QL.StyleInfo");
            this.fg_QL.TabIndex = 447;
            this.fg_QL.DoubleClick += new System.EventHandler(this.fg_QL_DoubleClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(1, 40);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1127, 515);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 680;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(220, 515);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(28, 8);
            this.btnTaiDuLieu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(102, 25);
            this.btnTaiDuLieu.TabIndex = 678;
            this.btnTaiDuLieu.Text = "Tải Dữ Liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // frmBC_SoLuong_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 559);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Name = "frmBC_SoLuong_New";
            this.Text = "frmBC_SoLuong_New";
            this.Load += new System.EventHandler(this.frmBC_SoLuong_New_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TT)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_QL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTaiDuLieu;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TT;
        private BELDEREX.Base.Controls.ucFlexGrid fg_QL;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView treeView1;
    }
}
