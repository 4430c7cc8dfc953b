using System.Windows.Forms;

namespace PassThePuzzle
{
    /// <summary>A row of the game's score list: the name in the Player column, the value in the Score column.</summary>
    public class scoreListItem : ListViewItem
    {
        public scoreListItem(score sc) : base(new[] { sc.name, sc.value.ToString() })
        {
            Score = sc;
        }

        public score Score { get; private set; }
    }
}
