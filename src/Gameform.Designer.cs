namespace PassThePuzzle
{
    partial class Gameform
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
            this.timerBomb = new System.Windows.Forms.Timer(this.components);
            this.timerLetters = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new RT.Util.Controls.DoubleBufferedPanel();
            this.listViewScores = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnScore = new System.Windows.Forms.ColumnHeader();
            this.txtAddScoresKey = new System.Windows.Forms.TextBox();
            this.listViewSolutions = new System.Windows.Forms.ListView();
            this.labelHeading = new System.Windows.Forms.Label();
            this.pictureBoxBoom = new System.Windows.Forms.PictureBox();
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoom)).BeginInit();
            this.SuspendLayout();
            // 
            // timerBomb
            // 
            this.timerBomb.Tick += new System.EventHandler(this.boom);
            // 
            // timerLetters
            // 
            this.timerLetters.Interval = 1900;
            this.timerLetters.Tick += new System.EventHandler(this.showPuzzle);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Black;
            this.pnlMain.Controls.Add(this.listViewScores);
            this.pnlMain.Controls.Add(this.txtAddScoresKey);
            this.pnlMain.Controls.Add(this.listViewSolutions);
            this.pnlMain.Controls.Add(this.labelHeading);
            this.pnlMain.Controls.Add(this.pictureBoxBoom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(504, 357);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.PaintBuffer += new System.Windows.Forms.PaintEventHandler(this.paintBuffer);
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.paint);
            // 
            // listViewScores
            // 
            this.listViewScores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewScores.BackColor = System.Drawing.Color.Indigo;
            this.listViewScores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewScores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnScore});
            this.listViewScores.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewScores.ForeColor = System.Drawing.Color.White;
            this.listViewScores.FullRowSelect = true;
            this.listViewScores.Location = new System.Drawing.Point(12, 138);
            this.listViewScores.Name = "listViewScores";
            this.listViewScores.Size = new System.Drawing.Size(480, 108);
            this.listViewScores.TabIndex = 7;
            this.listViewScores.UseCompatibleStateImageBehavior = false;
            this.listViewScores.View = System.Windows.Forms.View.Details;
            this.listViewScores.Visible = false;
            this.listViewScores.Resize += new System.EventHandler(this.listViewScores_Resize);
            this.listViewScores.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listViewScores_ColumnWidthChanged);
            this.listViewScores.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewScores_ColumnClick);
            this.listViewScores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewScores_KeyDown);
            // 
            // columnName
            // 
            this.columnName.Text = "Player";
            this.columnName.Width = 304;
            // 
            // columnScore
            // 
            this.columnScore.Text = "Score";
            this.columnScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnScore.Width = 176;
            // 
            // txtAddScoresKey
            // 
            this.txtAddScoresKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddScoresKey.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddScoresKey.Location = new System.Drawing.Point(12, 252);
            this.txtAddScoresKey.Name = "txtAddScoresKey";
            this.txtAddScoresKey.Size = new System.Drawing.Size(480, 65);
            this.txtAddScoresKey.TabIndex = 9;
            this.txtAddScoresKey.Visible = false;
            this.txtAddScoresKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddScoresKey_KeyDown);
            // 
            // listViewSolutions
            // 
            this.listViewSolutions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSolutions.BackColor = System.Drawing.Color.MidnightBlue;
            this.listViewSolutions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewSolutions.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewSolutions.ForeColor = System.Drawing.Color.White;
            this.listViewSolutions.Location = new System.Drawing.Point(12, 141);
            this.listViewSolutions.Name = "listViewSolutions";
            this.listViewSolutions.Size = new System.Drawing.Size(480, 176);
            this.listViewSolutions.TabIndex = 8;
            this.listViewSolutions.UseCompatibleStateImageBehavior = false;
            this.listViewSolutions.View = System.Windows.Forms.View.List;
            this.listViewSolutions.Visible = false;
            // 
            // labelHeading
            // 
            this.labelHeading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeading.BackColor = System.Drawing.Color.Blue;
            this.labelHeading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHeading.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHeading.ForeColor = System.Drawing.Color.White;
            this.labelHeading.Location = new System.Drawing.Point(12, 80);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(480, 58);
            this.labelHeading.TabIndex = 6;
            this.labelHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelHeading.Visible = false;
            // 
            // pictureBoxBoom
            // 
            this.pictureBoxBoom.BackColor = System.Drawing.Color.Black;
            this.pictureBoxBoom.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBoom.Name = "pictureBoxBoom";
            this.pictureBoxBoom.Size = new System.Drawing.Size(504, 357);
            this.pictureBoxBoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBoom.TabIndex = 3;
            this.pictureBoxBoom.TabStop = false;
            this.pictureBoxBoom.Visible = false;
            // 
            // animationTimer
            // 
            this.animationTimer.Enabled = true;
            this.animationTimer.Interval = 1;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // Gameform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 357);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Gameform";
            this.Text = "Gameform";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.gameform_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gameform_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerBomb;
        private System.Windows.Forms.Timer timerLetters;
        private RT.Util.Controls.DoubleBufferedPanel pnlMain;
        private System.Windows.Forms.PictureBox pictureBoxBoom;
        private System.Windows.Forms.Label labelHeading;
        private System.Windows.Forms.ListView listViewScores;
        private System.Windows.Forms.ListView listViewSolutions;
        private System.Windows.Forms.TextBox txtAddScoresKey;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnScore;
        private System.Windows.Forms.Timer animationTimer;
    }
}
