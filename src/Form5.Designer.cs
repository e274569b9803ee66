namespace BubbleShooter16._10._18
{
    partial class Form5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form5));
            this.tmrBubbleToShoot = new System.Windows.Forms.Timer(this.components);
            this.picboxBackgroundSideScreen = new System.Windows.Forms.PictureBox();
            this.btnSound = new System.Windows.Forms.Button();
            this.btnRestartGame = new System.Windows.Forms.Button();
            this.lbltxtScore = new System.Windows.Forms.Label();
            this.lblintScore = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.submittingscore = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.lbltextenterusername = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtboxUsername = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.lblGameOver = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picboxBackgroundSideScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrBubbleToShoot
            // 
            this.tmrBubbleToShoot.Interval = 1;
            this.tmrBubbleToShoot.Tick += new System.EventHandler(this.tmrBubbleToShoot_Tick);
            // 
            // picboxBackgroundSideScreen
            // 
            this.picboxBackgroundSideScreen.BackColor = System.Drawing.Color.LightGray;
            this.picboxBackgroundSideScreen.Location = new System.Drawing.Point(526, -1);
            this.picboxBackgroundSideScreen.Margin = new System.Windows.Forms.Padding(2);
            this.picboxBackgroundSideScreen.Name = "picboxBackgroundSideScreen";
            this.picboxBackgroundSideScreen.Size = new System.Drawing.Size(155, 349);
            this.picboxBackgroundSideScreen.TabIndex = 4;
            this.picboxBackgroundSideScreen.TabStop = false;
            // 
            // btnSound
            // 
            this.btnSound.BackColor = System.Drawing.Color.Transparent;
            this.btnSound.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSound.BackgroundImage")));
            this.btnSound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSound.Location = new System.Drawing.Point(576, 113);
            this.btnSound.Margin = new System.Windows.Forms.Padding(2);
            this.btnSound.Name = "btnSound";
            this.btnSound.Size = new System.Drawing.Size(33, 27);
            this.btnSound.TabIndex = 5;
            this.btnSound.UseVisualStyleBackColor = false;
            // 
            // btnRestartGame
            // 
            this.btnRestartGame.BackColor = System.Drawing.Color.Transparent;
            this.btnRestartGame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRestartGame.BackgroundImage")));
            this.btnRestartGame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRestartGame.Location = new System.Drawing.Point(506, 113);
            this.btnRestartGame.Margin = new System.Windows.Forms.Padding(2);
            this.btnRestartGame.Name = "btnRestartGame";
            this.btnRestartGame.Size = new System.Drawing.Size(33, 27);
            this.btnRestartGame.TabIndex = 6;
            this.btnRestartGame.UseVisualStyleBackColor = false;
            // 
            // lbltxtScore
            // 
            this.lbltxtScore.AutoSize = true;
            this.lbltxtScore.Location = new System.Drawing.Point(503, 28);
            this.lbltxtScore.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbltxtScore.Name = "lbltxtScore";
            this.lbltxtScore.Size = new System.Drawing.Size(41, 13);
            this.lbltxtScore.TabIndex = 7;
            this.lbltxtScore.Text = "Score: ";
            // 
            // lblintScore
            // 
            this.lblintScore.AutoSize = true;
            this.lblintScore.Location = new System.Drawing.Point(566, 28);
            this.lblintScore.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblintScore.Name = "lblintScore";
            this.lblintScore.Size = new System.Drawing.Size(13, 13);
            this.lblintScore.TabIndex = 8;
            this.lblintScore.Text = "0";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.submittingscore});
            this.shapeContainer1.Size = new System.Drawing.Size(624, 531);
            this.shapeContainer1.TabIndex = 9;
            this.shapeContainer1.TabStop = false;
            // 
            // submittingscore
            // 
            this.submittingscore.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.submittingscore.BorderWidth = 3;
            this.submittingscore.FillColor = System.Drawing.SystemColors.ActiveCaption;
            this.submittingscore.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.submittingscore.Location = new System.Drawing.Point(185, 119);
            this.submittingscore.Name = "submittingscore";
            this.submittingscore.Size = new System.Drawing.Size(207, 172);
            // 
            // lbltextenterusername
            // 
            this.lbltextenterusername.AutoSize = true;
            this.lbltextenterusername.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbltextenterusername.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbltextenterusername.Location = new System.Drawing.Point(197, 175);
            this.lbltextenterusername.Name = "lbltextenterusername";
            this.lbltextenterusername.Size = new System.Drawing.Size(173, 26);
            this.lbltextenterusername.TabIndex = 10;
            this.lbltextenterusername.Text = "Enter Your Username here to save \r\n                 your highscore";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblUsername.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblUsername.Location = new System.Drawing.Point(200, 217);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 11;
            this.lblUsername.Text = "Username:";
            // 
            // txtboxUsername
            // 
            this.txtboxUsername.Location = new System.Drawing.Point(270, 214);
            this.txtboxUsername.Name = "txtboxUsername";
            this.txtboxUsername.Size = new System.Drawing.Size(100, 20);
            this.txtboxUsername.TabIndex = 12;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(241, 249);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 24);
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // lblGameOver
            // 
            this.lblGameOver.AutoSize = true;
            this.lblGameOver.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblGameOver.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblGameOver.Location = new System.Drawing.Point(238, 143);
            this.lblGameOver.Name = "lblGameOver";
            this.lblGameOver.Size = new System.Drawing.Size(64, 13);
            this.lblGameOver.TabIndex = 14;
            this.lblGameOver.Text = "Game Over!";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(526, 269);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 531);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblGameOver);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtboxUsername);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lbltextenterusername);
            this.Controls.Add(this.lblintScore);
            this.Controls.Add(this.lbltxtScore);
            this.Controls.Add(this.btnRestartGame);
            this.Controls.Add(this.btnSound);
            this.Controls.Add(this.picboxBackgroundSideScreen);
            this.Controls.Add(this.shapeContainer1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form5";
            this.Text = "Form5";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form5_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.picboxBackgroundSideScreen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer tmrBubbleToShoot;//timer for shooting knuckle
        private System.Windows.Forms.PictureBox picboxBackgroundSideScreen;
        private System.Windows.Forms.Button btnSound;
        private System.Windows.Forms.Button btnRestartGame;
        private System.Windows.Forms.Label lbltxtScore;
        private System.Windows.Forms.Label lblintScore;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape submittingscore;
        private System.Windows.Forms.Label lbltextenterusername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtboxUsername;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label lblGameOver;
        private System.Windows.Forms.Button btnExit;
    }
}
