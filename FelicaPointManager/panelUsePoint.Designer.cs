namespace FelicaPointManager
{
    partial class panelUsePoint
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

        private void InitializeComponent()
        {
            this.labelUsePointText = new System.Windows.Forms.Label();
            this.buttonUsePoint = new System.Windows.Forms.Button();
            this.labelPointText = new System.Windows.Forms.Label();
            this.labelUsePoint = new System.Windows.Forms.Label();
            this.labelReadFelicaId = new System.Windows.Forms.Label();
            this.numericTextBoxUsePoint = new FelicaPointManager.NumericTextBox();
            this.panelFelicaIdRead = new FelicaPointManager.panelFelicaIdRead();
            this.SuspendLayout();
            // 
            // labelUsePointText
            // 
            this.labelUsePointText.AutoSize = true;
            this.labelUsePointText.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelUsePointText.Location = new System.Drawing.Point(3, 0);
            this.labelUsePointText.Name = "labelUsePointText";
            this.labelUsePointText.Size = new System.Drawing.Size(197, 19);
            this.labelUsePointText.TabIndex = 0;
            this.labelUsePointText.Text = "ポイントを使用します。";
            // 
            // buttonUsePoint
            // 
            this.buttonUsePoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUsePoint.Location = new System.Drawing.Point(175, 269);
            this.buttonUsePoint.Name = "buttonUsePoint";
            this.buttonUsePoint.Size = new System.Drawing.Size(120, 35);
            this.buttonUsePoint.TabIndex = 2;
            this.buttonUsePoint.Text = "使用する";
            this.buttonUsePoint.UseVisualStyleBackColor = true;
            this.buttonUsePoint.Click += new System.EventHandler(this.buttonUsePoint_Click);
            // 
            // labelPointText
            // 
            this.labelPointText.AutoSize = true;
            this.labelPointText.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPointText.Location = new System.Drawing.Point(333, 226);
            this.labelPointText.Name = "labelPointText";
            this.labelPointText.Size = new System.Drawing.Size(74, 19);
            this.labelPointText.TabIndex = 14;
            this.labelPointText.Text = "ポイント";
            // 
            // labelUsePoint
            // 
            this.labelUsePoint.AutoSize = true;
            this.labelUsePoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelUsePoint.Location = new System.Drawing.Point(63, 226);
            this.labelUsePoint.Name = "labelUsePoint";
            this.labelUsePoint.Size = new System.Drawing.Size(154, 19);
            this.labelUsePoint.TabIndex = 13;
            this.labelUsePoint.Text = "今回使用ポイント";
            // 
            // labelReadFelicaId
            // 
            this.labelReadFelicaId.AutoSize = true;
            this.labelReadFelicaId.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReadFelicaId.ForeColor = System.Drawing.Color.Red;
            this.labelReadFelicaId.Location = new System.Drawing.Point(5, 25);
            this.labelReadFelicaId.Name = "labelReadFelicaId";
            this.labelReadFelicaId.Size = new System.Drawing.Size(451, 12);
            this.labelReadFelicaId.TabIndex = 9;
            this.labelReadFelicaId.Text = "おサイフケータイ、またはFelica対応カードをかざして、携帯アイコンをクリックして下さい。";
            // 
            // numericTextBoxUsePoint
            // 
            this.numericTextBoxUsePoint.AllowSpace = false;
            this.numericTextBoxUsePoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericTextBoxUsePoint.Location = new System.Drawing.Point(227, 223);
            this.numericTextBoxUsePoint.Name = "numericTextBoxUsePoint";
            this.numericTextBoxUsePoint.Size = new System.Drawing.Size(100, 26);
            this.numericTextBoxUsePoint.TabIndex = 1;
            this.numericTextBoxUsePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelFelicaIdRead
            // 
            this.panelFelicaIdRead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFelicaIdRead.Location = new System.Drawing.Point(138, 50);
            this.panelFelicaIdRead.Name = "panelFelicaIdRead";
            this.panelFelicaIdRead.Size = new System.Drawing.Size(195, 142);
            this.panelFelicaIdRead.TabIndex = 0;
            // 
            // panelUsePoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numericTextBoxUsePoint);
            this.Controls.Add(this.buttonUsePoint);
            this.Controls.Add(this.labelPointText);
            this.Controls.Add(this.labelUsePoint);
            this.Controls.Add(this.panelFelicaIdRead);
            this.Controls.Add(this.labelReadFelicaId);
            this.Controls.Add(this.labelUsePointText);
            this.Name = "panelUsePoint";
            this.Size = new System.Drawing.Size(470, 345);
            this.VisibleChanged += new System.EventHandler(this.panelUsePoint_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelUsePointText;
        private System.Windows.Forms.Button buttonUsePoint;
        private System.Windows.Forms.Label labelPointText;
        private System.Windows.Forms.Label labelUsePoint;
        private panelFelicaIdRead panelFelicaIdRead;
        private System.Windows.Forms.Label labelReadFelicaId;
        private NumericTextBox numericTextBoxUsePoint;
    }
}
