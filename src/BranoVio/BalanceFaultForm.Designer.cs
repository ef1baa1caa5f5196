namespace BranoVio
{
    partial class BalanceFaultForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_BlanceFlt;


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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView_BlanceFlt = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BlanceFlt)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_BlanceFlt
            // 
            this.dataGridView_BlanceFlt.AllowUserToAddRows = false;
            this.dataGridView_BlanceFlt.AllowUserToDeleteRows = false;
            this.dataGridView_BlanceFlt.AllowUserToResizeColumns = false;
            this.dataGridView_BlanceFlt.AllowUserToResizeRows = false;
            this.dataGridView_BlanceFlt.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_BlanceFlt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_BlanceFlt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_BlanceFlt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_BlanceFlt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_BlanceFlt.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView_BlanceFlt.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_BlanceFlt.Name = "dataGridView_BlanceFlt";
            this.dataGridView_BlanceFlt.ReadOnly = true;
            this.dataGridView_BlanceFlt.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_BlanceFlt.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView_BlanceFlt.RowHeadersVisible = false;
            this.dataGridView_BlanceFlt.RowHeadersWidth = 30;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.NullValue = "---";
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_BlanceFlt.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView_BlanceFlt.RowTemplate.Height = 23;
            this.dataGridView_BlanceFlt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_BlanceFlt.Size = new System.Drawing.Size(1168, 636);
            this.dataGridView_BlanceFlt.TabIndex = 5;
            // 
            // BalanceFaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 636);
            this.Controls.Add(this.dataGridView_BlanceFlt);
            this.Name = "BalanceFaultForm";
            this.Text = "BalanceFaultForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_BlanceFlt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
