namespace FelicaPointManager
{
    partial class panelCustomerIdRead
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
            this.labelAddPointText = new System.Windows.Forms.Label();
            this.buttonAddPoint = new System.Windows.Forms.Button();
            this.labelPointText = new System.Windows.Forms.Label();
            this.labelAddPoint = new System.Windows.Forms.Label();
            this.labelReadFelicaId = new System.Windows.Forms.Label();
            this.numericTextBoxAddPoint = new FelicaPointManager.NumericTextBox();
            this.panelFelicaIdRead = new FelicaPointManager.panelFelicaIdRead();
            this.SuspendLayout();
            // 
            // labelAddPointText
            // 
            this.labelAddPointText.AutoSize = true;
            this.labelAddPointText.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAddPointText.Location = new System.Drawing.Point(3, 0);
            this.labelAddPointText.Name = "labelAddPointText";
            this.labelAddPointText.Size = new System.Drawing.Size(197, 19);
            this.labelAddPointText.TabIndex = 0;
            this.labelAddPointText.Text = "ポイントを追加します。";
            // 
            // buttonAddPoint
            // 
            this.buttonAddPoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddPoint.Location = new System.Drawing.Point(175, 269);
            this.buttonAddPoint.Name = "buttonAddPoint";
            this.buttonAddPoint.Size = new System.Drawing.Size(120, 35);
            this.buttonAddPoint.TabIndex = 2;
            this.buttonAddPoint.Text = "追加する";
            this.buttonAddPoint.UseVisualStyleBackColor = true;
            this.buttonAddPoint.Click += new System.EventHandler(this.buttonAddPoint_Click);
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
            // labelAddPoint
            // 
            this.labelAddPoint.AutoSize = true;
            this.labelAddPoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAddPoint.Location = new System.Drawing.Point(63, 226);
            this.labelAddPoint.Name = "labelAddPoint";
            this.labelAddPoint.Size = new System.Drawing.Size(154, 19);
            this.labelAddPoint.TabIndex = 13;
            this.labelAddPoint.Text = "今回追加ポイント";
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
            // numericTextBoxAddPoint
            // 
            this.numericTextBoxAddPoint.AllowSpace = false;
            this.numericTextBoxAddPoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericTextBoxAddPoint.Location = new System.Drawing.Point(227, 223);
            this.numericTextBoxAddPoint.Name = "numericTextBoxAddPoint";
            this.numericTextBoxAddPoint.Size = new System.Drawing.Size(100, 26);
            this.numericTextBoxAddPoint.TabIndex = 1;
            this.numericTextBoxAddPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelFelicaIdRead
            // 
            this.panelFelicaIdRead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFelicaIdRead.Location = new System.Drawing.Point(138, 50);
            this.panelFelicaIdRead.Name = "panelFelicaIdRead";
            this.panelFelicaIdRead.Size = new System.Drawing.Size(195, 142);
            this.panelFelicaIdRead.TabIndex = 0;
            // 
            // panelCustomerIdRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numericTextBoxAddPoint);
            this.Controls.Add(this.buttonAddPoint);
            this.Controls.Add(this.labelPointText);
            this.Controls.Add(this.labelAddPoint);
            this.Controls.Add(this.panelFelicaIdRead);
            this.Controls.Add(this.labelReadFelicaId);
            this.Controls.Add(this.labelAddPointText);
            this.Name = "panelCustomerIdRead";
            this.Size = new System.Drawing.Size(470, 345);
            this.VisibleChanged += new System.EventHandler(this.panelCustomerIdRead_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelAddPointText;
        private System.Windows.Forms.Button buttonAddPoint;
        private System.Windows.Forms.Label labelPointText;
        private System.Windows.Forms.Label labelAddPoint;
        private panelFelicaIdRead panelFelicaIdRead;
        private System.Windows.Forms.Label labelReadFelicaId;
        private NumericTextBox numericTextBoxAddPoint;
    }
}
