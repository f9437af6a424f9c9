/*
 * Window whose constructor only builds its option checkboxes and two buttons.
 */
using System.Windows.Forms;

namespace GSM
{
    public partial class Form_algo1 : Form
    {
        public Form_algo1()
        {
            InitializeComponent();
        }
    }
}
