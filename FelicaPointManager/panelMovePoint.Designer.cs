namespace FelicaPointManager
{
    partial class panelMovePoint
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
            this.labelMovePointText = new System.Windows.Forms.Label();
            this.buttonMovePoint = new System.Windows.Forms.Button();
            this.labelReadFelicaId = new System.Windows.Forms.Label();
            this.panelFelicaIdReadFrom = new FelicaPointManager.panelFelicaIdRead();
            this.panelFelicaIdReadTo = new FelicaPointManager.panelFelicaIdRead();
            this.SuspendLayout();
            // 
            // labelMovePointText
            // 
            this.labelMovePointText.AutoSize = true;
            this.labelMovePointText.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMovePointText.Location = new System.Drawing.Point(3, 0);
            this.labelMovePointText.Name = "labelMovePointText";
            this.labelMovePointText.Size = new System.Drawing.Size(197, 19);
            this.labelMovePointText.TabIndex = 0;
            this.labelMovePointText.Text = "ポイントを合算します。";
            // 
            // buttonMovePoint
            // 
            this.buttonMovePoint.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonMovePoint.Location = new System.Drawing.Point(175, 269);
            this.buttonMovePoint.Name = "buttonMovePoint";
            this.buttonMovePoint.Size = new System.Drawing.Size(120, 35);
            this.buttonMovePoint.TabIndex = 2;
            this.buttonMovePoint.Text = "合算する";
            this.buttonMovePoint.UseVisualStyleBackColor = true;
            this.buttonMovePoint.Click += new System.EventHandler(this.buttonMovePoint_Click);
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
            // panelFelicaIdReadFrom
            // 
            this.panelFelicaIdReadFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFelicaIdReadFrom.labelReadId.Text = "合算元";
            this.panelFelicaIdReadFrom.Location = new System.Drawing.Point(20, 50);
            this.panelFelicaIdReadFrom.Name = "panelFelicaIdReadFrom";
            this.panelFelicaIdReadFrom.Size = new System.Drawing.Size(195, 142);
            this.panelFelicaIdReadFrom.TabIndex = 0;
            // 
            // panelFelicaIdReadTo
            // 
            this.panelFelicaIdReadTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFelicaIdReadTo.labelReadId.Text = "合算先";
            this.panelFelicaIdReadTo.Location = new System.Drawing.Point(255, 50);
            this.panelFelicaIdReadTo.Name = "panelFelicaIdReadTo";
            this.panelFelicaIdReadTo.Size = new System.Drawing.Size(195, 142);
            this.panelFelicaIdReadTo.TabIndex = 1;
            // 
            // panelMovePoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonMovePoint);
            this.Controls.Add(this.panelFelicaIdReadTo);
            this.Controls.Add(this.panelFelicaIdReadFrom);
            this.Controls.Add(this.labelReadFelicaId);
            this.Controls.Add(this.labelMovePointText);
            this.Name = "panelMovePoint";
            this.Size = new System.Drawing.Size(470, 345);
            this.VisibleChanged += new System.EventHandler(this.panelMovePoint_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMovePointText;
        private System.Windows.Forms.Button buttonMovePoint;
        private System.Windows.Forms.Label labelReadFelicaId;
        private panelFelicaIdRead panelFelicaIdReadFrom;
        private panelFelicaIdRead panelFelicaIdReadTo;
    }
}
