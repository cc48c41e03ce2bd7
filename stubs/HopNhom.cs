// Part of the ribbon stand-ins (Janus.cs, DevExpress.cs): the box of one ribbon group.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    /// <summary>Hộp của một nhóm ribbon: ba nút một cột, rộng đủ cho mọi nút và cho tiêu đề.
    /// Mono không tự co giãn GroupBox theo nội dung, nên hộp tự báo kích thước mong muốn.</summary>
    internal class HopNhom : GroupBox
    {
        private readonly TableLayoutPanel bang;

        internal HopNhom(string tieuDe, IList<Button> nuts)
        {
            this.Text = tieuDe;
            this.AutoSize = true;
            this.bang = new TableLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, RowCount = 3, ColumnCount = (nuts.Count + 2) / 3 };
            for (int i = 0; i < nuts.Count; i++)
            {
                nuts[i].Margin = new Padding(3, 1, 3, 1);
                this.bang.Controls.Add(nuts[i], i / 3, i % 3);
            }
            this.Controls.Add(this.bang);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size co = this.bang.PreferredSize + this.Size - this.DisplayRectangle.Size;
            return new Size(Math.Max(co.Width, TextRenderer.MeasureText(this.Text, this.Font).Width + 16), co.Height);
        }
    }
}
