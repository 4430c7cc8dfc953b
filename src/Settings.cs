using System.Collections.Generic;

namespace PassThePuzzle
{
    /// <summary>
    /// The game's settings and scores, as written to and read from a .ptp.xml file by
    /// XmlSerializer. Fields rather than properties, because Gameform passes them by ref.
    /// </summary>
    public class Settings
    {
        public string letters;
        public int puzzleSizeMin;
        public int puzzleSizeMax;
        public int roundTimeMin;
        public int roundTimeMax;
        public int solutionCountMin;
        public int solutionCountMax;
        public bool showSolutionCount;
        public bool lettersBeginWith;
        public bool lettersEndWith;
        public bool lettersGivenOrder;
        public bool lettersConsecutive;
        public bool keepScores;
        public string[] categoryFiles;
        public List<score> scores;

        /// <summary>Adds a player with score 0 and returns that score.</summary>
        public score AddScores(string name)
        {
            if (scores == null)
                scores = new List<score>();
            var sc = new score { name = name, value = 0 };
            scores.Add(sc);
            return sc;
        }

        public void RemoveAllScores()
        {
            scores.Clear();
        }
    }

    public class score
    {
        public string name;
        public int value;
    }
}
