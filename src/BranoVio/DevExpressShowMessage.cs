/*
 * A modal result window that lists file names in a grid, with an icon beside each one for success
 * or failure. A caller passes a list of OperateStates to ShowStates, which builds the columns,
 * adds one row per entry and then blocks in ShowDialog until the OK button closes the form. The
 * image list made in InitializeComponent supplies both icons: index 0 for success and index 1 for
 * failure.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BranoVio
{
    public class DevExpressShowMessage : XtraForm
    {
        private SimpleButton btn_OK;
        private DataGridView dataGridView1;
        private ImageList imageList1;

        private IContainer components = null;

        public DevExpressShowMessage()
        {
            // Double-buffered painting with redraw on resize is switched on before the controls
            // are built, to cut flicker when the grid repaints.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the two grid columns, a text column for the file name and an image column for the
        /// state. It must run before create and dispic, which rely on those two columns being
        /// present.
        /// </summary>
        private void init()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();//设置表头的样式 
            dataGridViewCellStyle.BackColor = Color.Beige;
            dataGridViewCellStyle.Font = new Font("Verdana", 10, FontStyle.Bold);
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dataGridView1.Columns.Add("1",LanguageChanage.GetString("FileName"));

            DataGridViewImageColumn dataGridViewImageColumn = new DataGridViewImageColumn(false);
            // The image column's default picture is a copy of icon 0, shown in any image cell
            // whose value has not been set.
            Image image = new Bitmap(imageList1.Images[0]);
            dataGridViewImageColumn.Image = image;
            dataGridViewImageColumn.Width = 100;
            dataGridViewImageColumn.HeaderText = "";
            dataGridViewImageColumn.Name = "btnImageEdit";
            // The image column goes in at index 1, right after the file-name column, which is the
            // index dispic reads.
            dataGridView1.Columns.Insert(1, dataGridViewImageColumn);
            dataGridView1.Columns[1].HeaderText = LanguageChanage.GetString("FileState");

        }

        private void DevExpressShowMessage_Load(object sender, EventArgs e)
        {
            // Clears the selection so that no row is highlighted when the dialog opens.
            dataGridView1.ClearSelection();
            if (dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Rows[0].Selected = false;
            }
            dataGridView1.TabStop = false;
            Language(PClassAll.Language);
        }

        /// <summary>
        /// Rows are added in list order, so i is both the list position and the row index that
        /// create and dispic use; an empty list opens the dialog with headers only.
        /// </summary>
        public void ShowStates(List<OperateStates> messages)
        {
            init();
            int i = 0;
            foreach (OperateStates state in messages)
            {
                create(state.GetFileName(), i);
                dispic(i,state.GetIsSuccess());
                i++;
            }
            this.ShowDialog();
        }

        private void dispic(int index,bool issuccess)
        {            
            // The cast works because init put the image column at index 1.
            DataGridViewImageCell imgCel = ((DataGridViewImageCell)dataGridView1.Rows[index].Cells[1]);
            if (issuccess)
            {
                imgCel.Value = (object)this.imageList1.Images[0];
            }
            else
            {
                imgCel.Value = (object)this.imageList1.Images[1];
            }
        }

        private void create(string filename,int index)
        {
            // Each cell is cloned from its column's CellTemplate, so the row's cells match the
            // column types: a text cell first, then an image cell.
            DataGridViewRow row = new DataGridViewRow();
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                row.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
            }
            row.Cells[0].Value = filename;

            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;                          
            // With Fill mode, the weights 85 and 15 give the name column about 85% of the grid
            // width and the icon column about 15%.
            dataGridView1.Columns[0].FillWeight = 85;
            dataGridView1.Columns[1].FillWeight = 15;

            dataGridView1.Rows.Add(row);
            dataGridView1.Rows[index].Height = 50;
        }

        private void btn_OK_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="languageFalg"></param>
        private void Language(int languageFalg)
        {
            //切换语言
            if (languageFalg == 0)
            {
                btn_OK.Text = "确认";
            }
            else //切换语言
            {
                btn_OK.Text = "OK";
            }
        }

        /// <summary>
        /// The components container also owns imageList1, so disposing it releases the icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BranoVio.DevExpressShowMessage));
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.dataGridView1 = new DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            base.SuspendLayout();
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Arial", 9f);
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.Location = new System.Drawing.Point(155, 207);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确认";
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click_1);
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(2, 93, 150);
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(13, 13);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(351, 177);
            this.dataGridView1.TabIndex = 2;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "smiley_checkmark.png");
            this.imageList1.Images.SetKeyName(1, "smiley_close.png");
            base.Appearance.BackColor = System.Drawing.Color.FromArgb(2, 93, 150);
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(376, 240);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            base.Name = "DevExpressShowMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            base.Load += new EventHandler(this.DevExpressShowMessage_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
