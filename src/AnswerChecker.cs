using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PassThePuzzle
{
    /// <summary>
    /// Lets the host check a player's answer: each change of the typed text lists the category
    /// entries whose key contains it, matched as the game matches (Gameform.MatchLines).
    /// </summary>
    public partial class AnswerChecker : Form
    {
        private string[] _categoryMembers;

        public AnswerChecker(string[] categoryMembers)
        {
            InitializeComponent();
            _categoryMembers = categoryMembers;
        }

        private void txtAnswer_TextChanged(object sender, EventArgs e)
        {
            lstMatches.Items.Clear();
            // Keys are matched without whitespace, so it is dropped from the answer too; the rest
            // is taken literally.
            foreach (var match in Gameform.MatchLines(_categoryMembers, Regex.Escape(Regex.Replace(txtAnswer.Text, @"\s", ""))))
                lstMatches.Items.Add(match);
        }
    }
}
