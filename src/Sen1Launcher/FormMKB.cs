/*
 * Shows a dialog that binds keyboard and mouse input to game actions, with a mouse sensitivity
 * slider, and stores the result as XML. The constructor creates one BindingControl per
 * ControlAction, except the four in toSkip, and keeps them in bindingControls and the flow panel
 * in enum order. It then loads the saved file under the local application data folder, or the
 * defaults file if no saved file exists. Save writes every control and the slider value, then
 * closes. Any close, Cancel included, reloads the stored state through FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Sen1Launcher
{
    public class FormMKB : Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Folder for the saved file, under the per-user local application data folder; Save
        /// creates it when absent.
        /// </summary>
        internal string SettingsFilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TrailsOfColdSteel1"); }
        }

        private string SettingsFileName
        {
            get { return Path.Combine(this.SettingsFilePath, "input.xml"); }
        }

        /// <summary>
        /// This is a relative path, so it resolves against the process's current working directory.
        /// </summary>
        private string DefaultFileName
        {
            get { return Path.Combine("defaults", "input.xml"); }
        }

        /// <summary>
        /// Actions in this list get no row in the dialog, so bindingControls holds fewer entries
        /// than the enum has values.
        /// </summary>
        private static readonly ControlAction[] toSkip = new ControlAction[]{
			ControlAction.CM_L3, ControlAction.CM_R3, ControlAction.CM_LSTICK, ControlAction.CM_RSTICK
		};

        /// <summary>
        /// Gives the label shown in each binding row; any action without a case gets an empty
        /// string.
        /// </summary>
        public static string getActionDescription(ControlAction action)
        {
            switch (action)
            {
                case ControlAction.CM_LEFT:
                    return "左 (←)";
                case ControlAction.CM_UP:
                    return "上 (↑)";
                case ControlAction.CM_RIGHT:
                    return "右 (→)";
                case ControlAction.CM_DOWN:
                    return "下 (↓)";
                case ControlAction.CM_CIRCLE:
                    return "取消/行走(○)";
                case ControlAction.CM_CROSS:
                    return "确认/攻击(×)";
                case ControlAction.CM_SQUARE:
                    return "快速导航 (□)";
                case ControlAction.CM_TRIANGLE:
                    return "营地菜单 (△)";
                case ControlAction.CM_START:
                    return "地图/暂停/跳过 (Start)";
                case ControlAction.CM_SELECT:
                    return "笔记菜单 (Select)";
                case ControlAction.CM_L1:
                    return "切换到左 (L1)";
                case ControlAction.CM_R1:
                    return "行走/切换到右 (R1)";
                case ControlAction.CM_L2:
                    return "自定义快捷键 (L2)";
                case ControlAction.CM_R2:
                    return "跳过 (R2)";
                case ControlAction.CM_ZOOM_IN:
                    return "放大 (D-pad up)";
                case ControlAction.CM_ZOOM_OUT:
                    return "缩小 (D-pad down)";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Prefers the user's saved file and falls back to the defaults only when that file does
        /// not exist. A saved file that exists but fails to load is not replaced by the defaults,
        /// because loadFile swallows the error.
        /// </summary>
        private void getInitSettings()
        {
            if (File.Exists(this.SettingsFileName))
            {
                this.loadFile(this.SettingsFileName);
            }
            else
            {
                this.loadFile(this.DefaultFileName);
            }
        }


        /// <summary>
        /// Holds one entry per shown action, in the order the constructor adds them; loadFile
        /// indexes into it by adjusted action id.
        /// </summary>
        private List<BindingControl> bindingControls = new List<BindingControl>();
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
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.labelH1 = new System.Windows.Forms.Label();
            this.labelH2 = new System.Windows.Forms.Label();
            this.labelH3 = new System.Windows.Forms.Label();
            this.labelH4 = new System.Windows.Forms.Label();
            this.labelExplanation = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonDefaults = new System.Windows.Forms.Button();
            this.checkBoxDisableCamAutoCenter = new System.Windows.Forms.CheckBox();
            this.trackBarSensitivity = new System.Windows.Forms.TrackBar();
            this.labelSensitivity = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(1, 26);
            this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(585, 399);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // labelH1
            // 
            this.labelH1.Location = new System.Drawing.Point(15, -1);
            this.labelH1.Name = "labelH1";
            this.labelH1.Size = new System.Drawing.Size(158, 27);
            this.labelH1.TabIndex = 2;
            this.labelH1.Text = "动作";
            this.labelH1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelH2
            // 
            this.labelH2.Location = new System.Drawing.Point(181, -1);
            this.labelH2.Name = "labelH2";
            this.labelH2.Size = new System.Drawing.Size(125, 27);
            this.labelH2.TabIndex = 6;
            this.labelH2.Text = "一级绑定";
            this.labelH2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelH3
            // 
            this.labelH3.Location = new System.Drawing.Point(312, -1);
            this.labelH3.Name = "labelH3";
            this.labelH3.Size = new System.Drawing.Size(125, 27);
            this.labelH3.TabIndex = 7;
            this.labelH3.Text = "二级绑定";
            this.labelH3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelH4
            // 
            this.labelH4.Location = new System.Drawing.Point(443, -1);
            this.labelH4.Name = "labelH4";
            this.labelH4.Size = new System.Drawing.Size(125, 27);
            this.labelH4.TabIndex = 8;
            this.labelH4.Text = "三级绑定";
            this.labelH4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExplanation
            // 
            this.labelExplanation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelExplanation.Location = new System.Drawing.Point(6, 481);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(247, 40);
            this.labelExplanation.TabIndex = 2;
            this.labelExplanation.Text = "您可以为每个操作最多分配三个绑定.\r\n游戏中的操作提示将显示一级绑定的配置.";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(504, 486);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "保存";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(423, 486);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonDefaults
            // 
            this.buttonDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDefaults.Location = new System.Drawing.Point(278, 486);
            this.buttonDefaults.Name = "buttonDefaults";
            this.buttonDefaults.Size = new System.Drawing.Size(102, 23);
            this.buttonDefaults.TabIndex = 9;
            this.buttonDefaults.Text = "恢复初始状态";
            this.buttonDefaults.UseVisualStyleBackColor = true;
            this.buttonDefaults.Click += new System.EventHandler(this.buttonDefaults_Click);
            // 
            // checkBoxDisableCamAutoCenter
            // 
            this.checkBoxDisableCamAutoCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxDisableCamAutoCenter.AutoSize = true;
            this.checkBoxDisableCamAutoCenter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxDisableCamAutoCenter.Location = new System.Drawing.Point(246, 465);
            this.checkBoxDisableCamAutoCenter.Name = "checkBoxDisableCamAutoCenter";
            this.checkBoxDisableCamAutoCenter.Size = new System.Drawing.Size(333, 17);
            this.checkBoxDisableCamAutoCenter.TabIndex = 10;
            this.checkBoxDisableCamAutoCenter.Text = "禁止镜头自动居中 (使用鼠标切换镜头时推荐勾选)";
            this.checkBoxDisableCamAutoCenter.UseVisualStyleBackColor = true;
            // 
            // trackBarSensitivity
            // 
            this.trackBarSensitivity.AutoSize = false;
            this.trackBarSensitivity.LargeChange = 4;
            this.trackBarSensitivity.Location = new System.Drawing.Point(397, 428);
            this.trackBarSensitivity.Maximum = 20;
            this.trackBarSensitivity.Minimum = 1;
            this.trackBarSensitivity.Name = "trackBarSensitivity";
            this.trackBarSensitivity.Size = new System.Drawing.Size(182, 31);
            this.trackBarSensitivity.TabIndex = 11;
            this.trackBarSensitivity.Value = 10;
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.Location = new System.Drawing.Point(163, 428);
            this.labelSensitivity.Name = "labelSensitivity";
            this.labelSensitivity.Size = new System.Drawing.Size(228, 31);
            this.labelSensitivity.TabIndex = 12;
            this.labelSensitivity.Text = "鼠标切换镜头灵敏度";
            this.labelSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormMKB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(584, 515);
            this.Controls.Add(this.labelSensitivity);
            this.Controls.Add(this.trackBarSensitivity);
            this.Controls.Add(this.checkBoxDisableCamAutoCenter);
            this.Controls.Add(this.buttonDefaults);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelH4);
            this.Controls.Add(this.labelH3);
            this.Controls.Add(this.labelH2);
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.labelH1);
            this.Controls.Add(this.flowLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 520);
            this.Name = "FormMKB";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "鼠标/键盘配置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMKB_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Label labelH1;
        private System.Windows.Forms.Label labelH2;
        private System.Windows.Forms.Label labelH3;
        private System.Windows.Forms.Label labelH4;
        private System.Windows.Forms.Label labelExplanation;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonDefaults;
        internal System.Windows.Forms.CheckBox checkBoxDisableCamAutoCenter;
        private System.Windows.Forms.TrackBar trackBarSensitivity;
        private System.Windows.Forms.Label labelSensitivity;

        public FormMKB()
        {
            this.InitializeComponent();
            // Enum.GetValues returns values sorted by numeric value, which fixes the order of the
            // rows and of the list positions.
            foreach (var action in Enum.GetValues(typeof(ControlAction)).Cast<ControlAction>())
            {
                if (FormMKB.toSkip.Contains(action))
                {
                    continue;
                }
                var bc = new BindingControl(action);

                this.bindingControls.Add(bc);
                bc.BindingDesc = getActionDescription(action);
                this.flowLayoutPanel.Controls.Add(bc);
            }
            // Runs only after every control exists, because loading writes into bindingControls by
            // index.
            getInitSettings();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // XmlWriter.Create does not create missing folders, so the folder is ensured first;
            // the call does nothing when it already exists.
            Directory.CreateDirectory(this.SettingsFilePath);
            var writerOptions = new System.Xml.XmlWriterSettings() { Indent = true, IndentChars = "\t" };
            // The using block flushes and closes the file before Close below raises FormClosed,
            // whose handler reads this same file back.
            using (var writer = System.Xml.XmlWriter.Create(this.SettingsFileName, writerOptions))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Controls");
                foreach (var bc in this.bindingControls)
                {
                    bc.WriteTo(writer);
                }
                // Sensitivity is written after all action elements, matching the order in which
                // loadFile reads them.
                writer.WriteElementString("MouseSensitivity", this.trackBarSensitivity.Value.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            this.Close();
        }

        /// <summary>
        /// Reads the Controls root, then one action element per binding control, then the
        /// sensitivity. Any exception, such as a missing file, a bad id or too few action elements,
        /// is swallowed. Whatever was loaded before the failure stays in place.
        /// </summary>
        private void loadFile(string filename)
        {
            try
            {

                using (var xml = System.Xml.XmlReader.Create(filename))
                {
                    xml.ReadStartElement("Controls");
                    foreach (var bc in this.bindingControls)
                    {
                        // The loop runs once per control, but each element lands at the position
                        // given by its id, so element order in the file need not match the list.
                        xml.ReadToFollowing("action");
                        int id = int.Parse(xml.GetAttribute("id"));
                        // Ids below CM_ZOOM_IN are used as positions directly. From CM_ZOOM_IN on
                        // they are rebased to start at 14, so CM_ZOOM_IN goes to position 14 and
                        // the next id to 15.
                        if (id >= (int)ControlAction.CM_ZOOM_IN)
                        {
                            id -= (int)ControlAction.CM_ZOOM_IN;
                            id += 14;
                        }
                        // An id outside the list throws ArgumentOutOfRangeException, which the
                        // catch below absorbs.
                        this.bindingControls[id].ReadFrom(xml);
                        xml.ReadEndElement();
                    }
                    Launcher.SetTrack(xml, this.trackBarSensitivity, "MouseSensitivity");
                    xml.ReadEndElement();
                }
            }
            catch (Exception)
            {

            }

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonDefaults_Click(object sender, EventArgs e)
        {
            // Only refills the controls from the defaults file; nothing is written until Save.
            this.loadFile(this.DefaultFileName);
        }

        private void FormMKB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the stored settings so the controls again match the file, for example
            // discarding edits after Cancel.
            this.getInitSettings();
        }
    }
}
