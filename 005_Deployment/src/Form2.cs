using System;
using System.Windows.Forms;

namespace velmeNia
{
    public class Form2 : Form
    {
        private ProgressBar[] tanks = new ProgressBar[4];
        private Label[] texts = new Label[4];

        public Form2()
        {
            Text = "MARS XCEL - Processing";
            Width = 420;
            Height = 300;
            for (int i = 0; i < 4; i++)
            {
                tanks[i] = new ProgressBar { Left = 12, Top = 12 + i * 30, Width = 380, Minimum = 0, Maximum = 100 };
                texts[i] = new Label { Left = 12, Top = 132 + i * 25, Width = 380 };
                Controls.Add(tanks[i]);
                Controls.Add(texts[i]);
            }
        }

        private void gfUpdateTank(int ix, decimal percent)
        {
            tanks[ix].Value = (int)Math.Max(0, Math.Min(100, percent));
        }

        public void gfUpdateTank1(decimal percent) { gfUpdateTank(0, percent); }
        public void gfUpdateTank2(decimal percent) { gfUpdateTank(1, percent); }
        public void gfUpdateTank3(decimal percent) { gfUpdateTank(2, percent); }
        public void gfUpdateTank4(decimal percent) { gfUpdateTank(3, percent); }
        public void gfUpdateText1(string text) { texts[0].Text = text; }
        public void gfUpdateText2(string text) { texts[1].Text = text; }
        public void gfUpdateText3(string text) { texts[2].Text = text; }
        public void gfUpdateText4(string text) { texts[3].Text = text; }
    }
}
