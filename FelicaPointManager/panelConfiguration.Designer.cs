using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FelicaPointManager
{
	public partial class panelConfiguration : UserControl
	{
		#region Component Designer generated code
			
		/// <summary>
		/// 解放処理。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// 画面部品の生成と配置。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelConfigurationText1 = new System.Windows.Forms.Label();
			this.labelFirstAddPoint = new System.Windows.Forms.Label();
			this.labelUsePoint = new System.Windows.Forms.Label();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.labelUserName = new System.Windows.Forms.Label();
			this.textBoxCharacterFileName = new System.Windows.Forms.TextBox();
			this.labelCharacterFileName = new System.Windows.Forms.Label();
			this.buttonReferCharacterFile = new System.Windows.Forms.Button();
			this.buttonConfiguration = new System.Windows.Forms.Button();
			this.pictureBoxPreview = new System.Windows.Forms.PictureBox();
			this.labelPointMethod = new System.Windows.Forms.Label();
			this.labelLimitPoint = new System.Windows.Forms.Label();
			this.comboBoxPointMethod = new System.Windows.Forms.ComboBox();
			this.labelRate = new System.Windows.Forms.Label();
			this.labelPoint1 = new System.Windows.Forms.Label();
			this.labelYen = new System.Windows.Forms.Label();
			this.labelTo = new System.Windows.Forms.Label();
			this.labelPoint2 = new System.Windows.Forms.Label();
			this.labelConfigurationText2 = new System.Windows.Forms.Label();
			this.labelAppNumber = new System.Windows.Forms.Label();
			this.textBoxAppNumber = new System.Windows.Forms.TextBox();
			this.checkBoxSoundOff = new System.Windows.Forms.CheckBox();
			this.TextBoxRatePoint = new NumericTextBox();
			this.TextBoxRateYen = new NumericTextBox();
			this.TextBoxLimitPoint = new NumericTextBox();
			this.textBoxUsePoint = new NumericTextBox();
			this.textBoxFirstAddPoint = new NumericTextBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).BeginInit();
			this.SuspendLayout();
			// 
			// labelConfigurationText1
			// 
			this.labelConfigurationText1.AutoSize = true;
			this.labelConfigurationText1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelConfigurationText1.Location = new System.Drawing.Point(3, 0);
			this.labelConfigurationText1.Name = "labelConfigurationText1";
			this.labelConfigurationText1.Size = new System.Drawing.Size(195, 19);
			this.labelConfigurationText1.TabIndex = 0;
			this.labelConfigurationText1.Text = "機能設定を行います。";
			// 
			// labelFirstAddPoint
			// 
			this.labelFirstAddPoint.AutoSize = true;
			this.labelFirstAddPoint.Location = new System.Drawing.Point(15, 77);
			this.labelFirstAddPoint.Name = "labelFirstAddPoint";
			this.labelFirstAddPoint.Size = new System.Drawing.Size(89, 12);
			this.labelFirstAddPoint.TabIndex = 1;
			this.labelFirstAddPoint.Text = "既定追加ポイント";
			// 
			// labelUsePoint
			// 
			this.labelUsePoint.AutoSize = true;
			this.labelUsePoint.Location = new System.Drawing.Point(270, 77);
			this.labelUsePoint.Name = "labelUsePoint";
			this.labelUsePoint.Size = new System.Drawing.Size(89, 12);
			this.labelUsePoint.TabIndex = 4;
			this.labelUsePoint.Text = "既定使用ポイント";
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxUserName.Location = new System.Drawing.Point(136, 103);
			this.textBoxUserName.MaxLength = 24;
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(308, 19);
			this.textBoxUserName.TabIndex = 4;
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Location = new System.Drawing.Point(15, 106);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(89, 12);
			this.labelUserName.TabIndex = 6;
			this.labelUserName.Text = "店舗（企業）名称";
			// 
			// textBoxCharacterFileName
			// 
			this.textBoxCharacterFileName.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxCharacterFileName.Location = new System.Drawing.Point(136, 132);
			this.textBoxCharacterFileName.Name = "textBoxCharacterFileName";
			this.textBoxCharacterFileName.Size = new System.Drawing.Size(227, 19);
			this.textBoxCharacterFileName.TabIndex = 5;
			// 
			// labelCharacterFileName
			// 
			this.labelCharacterFileName.AutoSize = true;
			this.labelCharacterFileName.Location = new System.Drawing.Point(15, 135);
			this.labelCharacterFileName.Name = "labelCharacterFileName";
			this.labelCharacterFileName.Size = new System.Drawing.Size(87, 12);
			this.labelCharacterFileName.TabIndex = 8;
			this.labelCharacterFileName.Text = "トップ画像ファイル";
			// 
			// buttonReferCharacterFile
			// 
			this.buttonReferCharacterFile.Location = new System.Drawing.Point(369, 127);
			this.buttonReferCharacterFile.Name = "buttonReferCharacterFile";
			this.buttonReferCharacterFile.Size = new System.Drawing.Size(75, 28);
			this.buttonReferCharacterFile.TabIndex = 6;
			this.buttonReferCharacterFile.Text = "参照";
			this.buttonReferCharacterFile.UseVisualStyleBackColor = true;
			this.buttonReferCharacterFile.Click += new System.EventHandler(this.buttonReferCharacterFile_Click);
			// 
			// buttonConfiguration
			// 
			this.buttonConfiguration.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonConfiguration.Location = new System.Drawing.Point(136, 299);
			this.buttonConfiguration.Name = "buttonConfiguration";
			this.buttonConfiguration.Size = new System.Drawing.Size(120, 35);
			this.buttonConfiguration.TabIndex = 11;
			this.buttonConfiguration.Text = "設定する";
			this.buttonConfiguration.UseVisualStyleBackColor = true;
			this.buttonConfiguration.Click += new System.EventHandler(this.buttonConfiguration_Click);
			// 
			// pictureBoxPreview
			// 
			this.pictureBoxPreview.Location = new System.Drawing.Point(267, 164);
			this.pictureBoxPreview.Name = "pictureBoxPreview";
			this.pictureBoxPreview.Size = new System.Drawing.Size(177, 96);
			this.pictureBoxPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPreview.TabIndex = 12;
			this.pictureBoxPreview.TabStop = false;
			this.pictureBoxPreview.Tag = "";
			// 
			// labelPointMethod
			// 
			this.labelPointMethod.AutoSize = true;
			this.labelPointMethod.Location = new System.Drawing.Point(15, 164);
			this.labelPointMethod.Name = "labelPointMethod";
			this.labelPointMethod.Size = new System.Drawing.Size(89, 12);
			this.labelPointMethod.TabIndex = 8;
			this.labelPointMethod.Text = "ポイント入力方式";
			// 
			// labelLimitPoint
			// 
			this.labelLimitPoint.AutoSize = true;
			this.labelLimitPoint.Location = new System.Drawing.Point(15, 194);
			this.labelLimitPoint.Name = "labelLimitPoint";
			this.labelLimitPoint.Size = new System.Drawing.Size(101, 12);
			this.labelLimitPoint.TabIndex = 8;
			this.labelLimitPoint.Text = "追加ポイント上限値";
			// 
			// comboBoxPointMethod
			// 
			this.comboBoxPointMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPointMethod.FormattingEnabled = true;
			this.comboBoxPointMethod.Items.AddRange(new object[] {
			"ポイント入力",
			"金額入力"});
			this.comboBoxPointMethod.Location = new System.Drawing.Point(136, 161);
			this.comboBoxPointMethod.Name = "comboBoxPointMethod";
			this.comboBoxPointMethod.Size = new System.Drawing.Size(109, 20);
			this.comboBoxPointMethod.TabIndex = 7;
			this.comboBoxPointMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxPointMethod_SelectedIndexChanged);
			// 
			// labelRate
			// 
			this.labelRate.AutoSize = true;
			this.labelRate.Location = new System.Drawing.Point(15, 223);
			this.labelRate.Name = "labelRate";
			this.labelRate.Size = new System.Drawing.Size(56, 12);
			this.labelRate.TabIndex = 8;
			this.labelRate.Text = "換算レート";
			// 
			// labelPoint1
			// 
			this.labelPoint1.AutoSize = true;
			this.labelPoint1.Location = new System.Drawing.Point(205, 197);
			this.labelPoint1.Name = "labelPoint1";
			this.labelPoint1.Size = new System.Drawing.Size(41, 12);
			this.labelPoint1.TabIndex = 8;
			this.labelPoint1.Text = "ポイント";
			// 
			// labelYen
			// 
			this.labelYen.AutoSize = true;
			this.labelYen.Location = new System.Drawing.Point(205, 228);
			this.labelYen.Name = "labelYen";
			this.labelYen.Size = new System.Drawing.Size(17, 12);
			this.labelYen.TabIndex = 8;
			this.labelYen.Text = "円";
			// 
			// labelTo
			// 
			this.labelTo.AutoSize = true;
			this.labelTo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTo.Location = new System.Drawing.Point(155, 246);
			this.labelTo.Name = "labelTo";
			this.labelTo.Size = new System.Drawing.Size(25, 16);
			this.labelTo.TabIndex = 8;
			this.labelTo.Text = "↓";
			// 
			// labelPoint2
			// 
			this.labelPoint2.AutoSize = true;
			this.labelPoint2.Location = new System.Drawing.Point(205, 270);
			this.labelPoint2.Name = "labelPoint2";
			this.labelPoint2.Size = new System.Drawing.Size(41, 12);
			this.labelPoint2.TabIndex = 8;
			this.labelPoint2.Text = "ポイント";
			// 
			// labelConfigurationText2
			// 
			this.labelConfigurationText2.AutoSize = true;
			this.labelConfigurationText2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelConfigurationText2.ForeColor = System.Drawing.Color.Red;
			this.labelConfigurationText2.Location = new System.Drawing.Point(204, 6);
			this.labelConfigurationText2.Name = "labelConfigurationText2";
			this.labelConfigurationText2.Size = new System.Drawing.Size(134, 12);
			this.labelConfigurationText2.TabIndex = 0;
			this.labelConfigurationText2.Text = "設定ミスにご注意下さい。";
			// 
			// labelAppNumber
			// 
			this.labelAppNumber.AutoSize = true;
			this.labelAppNumber.Location = new System.Drawing.Point(15, 45);
			this.labelAppNumber.Name = "labelAppNumber";
			this.labelAppNumber.Size = new System.Drawing.Size(97, 12);
			this.labelAppNumber.TabIndex = 1;
			this.labelAppNumber.Text = "Vectorお申込番号";
			// 
			// textBoxAppNumber
			// 
			this.textBoxAppNumber.Location = new System.Drawing.Point(136, 42);
			this.textBoxAppNumber.Name = "textBoxAppNumber";
			this.textBoxAppNumber.Size = new System.Drawing.Size(87, 19);
			this.textBoxAppNumber.TabIndex = 0;
			// 
			// checkBoxSoundOff
			// 
			this.checkBoxSoundOff.AutoSize = true;
			this.checkBoxSoundOff.Location = new System.Drawing.Point(272, 45);
			this.checkBoxSoundOff.Name = "checkBoxSoundOff";
			this.checkBoxSoundOff.Size = new System.Drawing.Size(157, 16);
			this.checkBoxSoundOff.TabIndex = 1;
			this.checkBoxSoundOff.Text = "読み取り時に音を鳴らさない";
			this.checkBoxSoundOff.UseVisualStyleBackColor = true;
			// 
			// TextBoxRatePoint
			// 
			this.TextBoxRatePoint.AllowSpace = false;
			this.TextBoxRatePoint.Location = new System.Drawing.Point(136, 267);
			this.TextBoxRatePoint.MaxLength = 3;
			this.TextBoxRatePoint.Name = "TextBoxRatePoint";
			this.TextBoxRatePoint.Size = new System.Drawing.Size(60, 19);
			this.TextBoxRatePoint.TabIndex = 10;
			this.TextBoxRatePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TextBoxRateYen
			// 
			this.TextBoxRateYen.AllowSpace = false;
			this.TextBoxRateYen.Location = new System.Drawing.Point(136, 220);
			this.TextBoxRateYen.MaxLength = 5;
			this.TextBoxRateYen.Name = "TextBoxRateYen";
			this.TextBoxRateYen.Size = new System.Drawing.Size(60, 19);
			this.TextBoxRateYen.TabIndex = 9;
			this.TextBoxRateYen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TextBoxLimitPoint
			// 
			this.TextBoxLimitPoint.AllowSpace = false;
			this.TextBoxLimitPoint.Location = new System.Drawing.Point(136, 191);
			this.TextBoxLimitPoint.MaxLength = 6;
			this.TextBoxLimitPoint.Name = "TextBoxLimitPoint";
			this.TextBoxLimitPoint.Size = new System.Drawing.Size(60, 19);
			this.TextBoxLimitPoint.TabIndex = 8;
			this.TextBoxLimitPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxUsePoint
			// 
			this.textBoxUsePoint.AllowSpace = false;
			this.textBoxUsePoint.Location = new System.Drawing.Point(384, 74);
			this.textBoxUsePoint.MaxLength = 3;
			this.textBoxUsePoint.Name = "textBoxUsePoint";
			this.textBoxUsePoint.Size = new System.Drawing.Size(60, 19);
			this.textBoxUsePoint.TabIndex = 3;
			this.textBoxUsePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxFirstAddPoint
			// 
			this.textBoxFirstAddPoint.AllowSpace = false;
			this.textBoxFirstAddPoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxFirstAddPoint.Location = new System.Drawing.Point(136, 74);
			this.textBoxFirstAddPoint.MaxLength = 3;
			this.textBoxFirstAddPoint.Name = "textBoxFirstAddPoint";
			this.textBoxFirstAddPoint.Size = new System.Drawing.Size(60, 19);
			this.textBoxFirstAddPoint.TabIndex = 2;
			this.textBoxFirstAddPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// panelConfiguration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.checkBoxSoundOff);
			this.Controls.Add(this.textBoxAppNumber);
			this.Controls.Add(this.comboBoxPointMethod);
			this.Controls.Add(this.TextBoxRatePoint);
			this.Controls.Add(this.TextBoxRateYen);
			this.Controls.Add(this.TextBoxLimitPoint);
			this.Controls.Add(this.textBoxUsePoint);
			this.Controls.Add(this.textBoxFirstAddPoint);
			this.Controls.Add(this.pictureBoxPreview);
			this.Controls.Add(this.buttonConfiguration);
			this.Controls.Add(this.buttonReferCharacterFile);
			this.Controls.Add(this.textBoxCharacterFileName);
			this.Controls.Add(this.labelRate);
			this.Controls.Add(this.labelPoint2);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.labelYen);
			this.Controls.Add(this.labelPoint1);
			this.Controls.Add(this.labelLimitPoint);
			this.Controls.Add(this.labelPointMethod);
			this.Controls.Add(this.labelCharacterFileName);
			this.Controls.Add(this.textBoxUserName);
			this.Controls.Add(this.labelUserName);
			this.Controls.Add(this.labelAppNumber);
			this.Controls.Add(this.labelUsePoint);
			this.Controls.Add(this.labelFirstAddPoint);
			this.Controls.Add(this.labelConfigurationText2);
			this.Controls.Add(this.labelConfigurationText1);
			this.Name = "panelConfiguration";
			this.Size = new System.Drawing.Size(470, 345);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPreview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	
		#endregion
	}
}
