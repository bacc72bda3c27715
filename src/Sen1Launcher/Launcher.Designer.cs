namespace Sen1Launcher
{
    partial class Launcher
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelScreenMode = new System.Windows.Forms.Label();
            this.comboBoxScreenMode = new System.Windows.Forms.ComboBox();
            this.labelResolution = new System.Windows.Forms.Label();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.labelFramerate = new System.Windows.Forms.Label();
            this.comboBoxFramerate = new System.Windows.Forms.ComboBox();
            this.labelMSAA = new System.Windows.Forms.Label();
            this.comboBoxMSAA = new System.Windows.Forms.ComboBox();
            this.labelShadows = new System.Windows.Forms.Label();
            this.comboBoxShadows = new System.Windows.Forms.ComboBox();
            this.labelShadowDistance = new System.Windows.Forms.Label();
            this.comboBoxShadowDistance = new System.Windows.Forms.ComboBox();
            this.labelShadowCasters = new System.Windows.Forms.Label();
            this.comboBoxShadowCasters = new System.Windows.Forms.ComboBox();
            this.labelButtonPrompts = new System.Windows.Forms.Label();
            this.comboBoxButtonPrompts = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.labelAutosave = new System.Windows.Forms.Label();
            this.comboBoxAutosave = new System.Windows.Forms.ComboBox();
            this.buttonMKB = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.selectionHighlight = new Sen1Launcher.SelectionHighlight();
            this.SuspendLayout();
            // 
            // labelScreenMode
            // 
            this.labelScreenMode.Location = new System.Drawing.Point(12, 12);
            this.labelScreenMode.Name = "labelScreenMode";
            this.labelScreenMode.Size = new System.Drawing.Size(90, 21);
            this.labelScreenMode.TabIndex = 0;
            this.labelScreenMode.Text = "显示模式";
            this.labelScreenMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxScreenMode
            // 
            this.comboBoxScreenMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScreenMode.Location = new System.Drawing.Point(112, 12);
            this.comboBoxScreenMode.Name = "comboBoxScreenMode";
            this.comboBoxScreenMode.Size = new System.Drawing.Size(180, 21);
            this.comboBoxScreenMode.TabIndex = 1;
            this.comboBoxScreenMode.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelResolution
            // 
            this.labelResolution.Location = new System.Drawing.Point(12, 42);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(90, 21);
            this.labelResolution.TabIndex = 2;
            this.labelResolution.Text = "分辨率";
            this.labelResolution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.Location = new System.Drawing.Point(112, 42);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(180, 21);
            this.comboBoxResolution.TabIndex = 3;
            this.comboBoxResolution.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelFramerate
            // 
            this.labelFramerate.Location = new System.Drawing.Point(12, 72);
            this.labelFramerate.Name = "labelFramerate";
            this.labelFramerate.Size = new System.Drawing.Size(90, 21);
            this.labelFramerate.TabIndex = 4;
            this.labelFramerate.Text = "帧率";
            this.labelFramerate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxFramerate
            // 
            this.comboBoxFramerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFramerate.Location = new System.Drawing.Point(112, 72);
            this.comboBoxFramerate.Name = "comboBoxFramerate";
            this.comboBoxFramerate.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFramerate.TabIndex = 5;
            this.comboBoxFramerate.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelMSAA
            // 
            this.labelMSAA.Location = new System.Drawing.Point(12, 102);
            this.labelMSAA.Name = "labelMSAA";
            this.labelMSAA.Size = new System.Drawing.Size(90, 21);
            this.labelMSAA.TabIndex = 6;
            this.labelMSAA.Text = "抗锯齿";
            this.labelMSAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMSAA
            // 
            this.comboBoxMSAA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSAA.Location = new System.Drawing.Point(112, 102);
            this.comboBoxMSAA.Name = "comboBoxMSAA";
            this.comboBoxMSAA.Size = new System.Drawing.Size(180, 21);
            this.comboBoxMSAA.TabIndex = 7;
            this.comboBoxMSAA.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelShadows
            // 
            this.labelShadows.Location = new System.Drawing.Point(12, 132);
            this.labelShadows.Name = "labelShadows";
            this.labelShadows.Size = new System.Drawing.Size(90, 21);
            this.labelShadows.TabIndex = 8;
            this.labelShadows.Text = "阴影质量";
            this.labelShadows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxShadows
            // 
            this.comboBoxShadows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShadows.Location = new System.Drawing.Point(112, 132);
            this.comboBoxShadows.Name = "comboBoxShadows";
            this.comboBoxShadows.Size = new System.Drawing.Size(180, 21);
            this.comboBoxShadows.TabIndex = 9;
            this.comboBoxShadows.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelShadowDistance
            // 
            this.labelShadowDistance.Location = new System.Drawing.Point(12, 162);
            this.labelShadowDistance.Name = "labelShadowDistance";
            this.labelShadowDistance.Size = new System.Drawing.Size(90, 21);
            this.labelShadowDistance.TabIndex = 10;
            this.labelShadowDistance.Text = "阴影距离";
            this.labelShadowDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxShadowDistance
            // 
            this.comboBoxShadowDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShadowDistance.Location = new System.Drawing.Point(112, 162);
            this.comboBoxShadowDistance.Name = "comboBoxShadowDistance";
            this.comboBoxShadowDistance.Size = new System.Drawing.Size(180, 21);
            this.comboBoxShadowDistance.TabIndex = 11;
            this.comboBoxShadowDistance.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelShadowCasters
            // 
            this.labelShadowCasters.Location = new System.Drawing.Point(12, 192);
            this.labelShadowCasters.Name = "labelShadowCasters";
            this.labelShadowCasters.Size = new System.Drawing.Size(90, 21);
            this.labelShadowCasters.TabIndex = 12;
            this.labelShadowCasters.Text = "阴影投射";
            this.labelShadowCasters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxShadowCasters
            // 
            this.comboBoxShadowCasters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShadowCasters.Location = new System.Drawing.Point(112, 192);
            this.comboBoxShadowCasters.Name = "comboBoxShadowCasters";
            this.comboBoxShadowCasters.Size = new System.Drawing.Size(180, 21);
            this.comboBoxShadowCasters.TabIndex = 13;
            this.comboBoxShadowCasters.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelButtonPrompts
            // 
            this.labelButtonPrompts.Location = new System.Drawing.Point(12, 222);
            this.labelButtonPrompts.Name = "labelButtonPrompts";
            this.labelButtonPrompts.Size = new System.Drawing.Size(90, 21);
            this.labelButtonPrompts.TabIndex = 14;
            this.labelButtonPrompts.Text = "按键提示";
            this.labelButtonPrompts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxButtonPrompts
            // 
            this.comboBoxButtonPrompts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxButtonPrompts.Location = new System.Drawing.Point(112, 222);
            this.comboBoxButtonPrompts.Name = "comboBoxButtonPrompts";
            this.comboBoxButtonPrompts.Size = new System.Drawing.Size(180, 21);
            this.comboBoxButtonPrompts.TabIndex = 15;
            this.comboBoxButtonPrompts.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Location = new System.Drawing.Point(12, 252);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(90, 21);
            this.labelLanguage.TabIndex = 16;
            this.labelLanguage.Text = "语言";
            this.labelLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.Location = new System.Drawing.Point(112, 252);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(180, 21);
            this.comboBoxLanguage.TabIndex = 17;
            this.comboBoxLanguage.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // labelAutosave
            // 
            this.labelAutosave.Location = new System.Drawing.Point(12, 282);
            this.labelAutosave.Name = "labelAutosave";
            this.labelAutosave.Size = new System.Drawing.Size(90, 21);
            this.labelAutosave.TabIndex = 18;
            this.labelAutosave.Text = "自动存档";
            this.labelAutosave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxAutosave
            // 
            this.comboBoxAutosave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutosave.Location = new System.Drawing.Point(112, 282);
            this.comboBoxAutosave.Name = "comboBoxAutosave";
            this.comboBoxAutosave.Size = new System.Drawing.Size(180, 21);
            this.comboBoxAutosave.TabIndex = 19;
            this.comboBoxAutosave.Enter += new System.EventHandler(this.comboBox_Enter);
            // 
            // buttonMKB
            // 
            this.buttonMKB.Location = new System.Drawing.Point(112, 312);
            this.buttonMKB.Name = "buttonMKB";
            this.buttonMKB.Size = new System.Drawing.Size(180, 23);
            this.buttonMKB.TabIndex = 20;
            this.buttonMKB.Text = "鼠标/键盘配置";
            this.buttonMKB.UseVisualStyleBackColor = true;
            this.buttonMKB.Click += new System.EventHandler(this.buttonMKB_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(217, 350);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 22;
            this.buttonOK.Text = "保存";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(136, 350);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // selectionHighlight
            // 
            this.selectionHighlight.Location = new System.Drawing.Point(108, 8);
            this.selectionHighlight.Name = "selectionHighlight";
            this.selectionHighlight.Size = new System.Drawing.Size(188, 29);
            this.selectionHighlight.TabIndex = 23;
            this.selectionHighlight.TabStop = false;
            // 
            // Launcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 385);
            this.Controls.Add(this.labelScreenMode);
            this.Controls.Add(this.comboBoxScreenMode);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.comboBoxResolution);
            this.Controls.Add(this.labelFramerate);
            this.Controls.Add(this.comboBoxFramerate);
            this.Controls.Add(this.labelMSAA);
            this.Controls.Add(this.comboBoxMSAA);
            this.Controls.Add(this.labelShadows);
            this.Controls.Add(this.comboBoxShadows);
            this.Controls.Add(this.labelShadowDistance);
            this.Controls.Add(this.comboBoxShadowDistance);
            this.Controls.Add(this.labelShadowCasters);
            this.Controls.Add(this.comboBoxShadowCasters);
            this.Controls.Add(this.labelButtonPrompts);
            this.Controls.Add(this.comboBoxButtonPrompts);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.labelAutosave);
            this.Controls.Add(this.comboBoxAutosave);
            this.Controls.Add(this.buttonMKB);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            // Added last, so it lies behind the lists and clicks still reach them.
            this.Controls.Add(this.selectionHighlight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Launcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelScreenMode;
        private System.Windows.Forms.ComboBox comboBoxScreenMode;
        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.Label labelFramerate;
        private System.Windows.Forms.ComboBox comboBoxFramerate;
        private System.Windows.Forms.Label labelMSAA;
        private System.Windows.Forms.ComboBox comboBoxMSAA;
        private System.Windows.Forms.Label labelShadows;
        private System.Windows.Forms.ComboBox comboBoxShadows;
        private System.Windows.Forms.Label labelShadowDistance;
        private System.Windows.Forms.ComboBox comboBoxShadowDistance;
        private System.Windows.Forms.Label labelShadowCasters;
        private System.Windows.Forms.ComboBox comboBoxShadowCasters;
        private System.Windows.Forms.Label labelButtonPrompts;
        private System.Windows.Forms.ComboBox comboBoxButtonPrompts;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
        private System.Windows.Forms.Label labelAutosave;
        private System.Windows.Forms.ComboBox comboBoxAutosave;
        private System.Windows.Forms.Button buttonMKB;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private Sen1Launcher.SelectionHighlight selectionHighlight;
    }
}
