using System;
using System.Windows.Forms;

namespace BubbleShooter16._10._18
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        private void btnPlay_Click(object sender, EventArgs e)
        {
            //the game screen is opened and the menu is hidden
            Form5 frm5 = new Form5();
            frm5.Show();
            Hide();
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //closing the menu ends the program, including the first menu that stays hidden
            Application.Exit();
        }
    }
}
