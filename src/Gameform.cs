/*
 * Runs the full-screen rounds of a letter puzzle game. StartGame takes settings and category
 * lines, then startGame draws random letter puzzles and solves each against the lines by regular
 * expression until the solution count fits the configured range, and starts looping music.
 * timerLetters then fires showPuzzle, which arms timerBomb with a random fuse and spins three
 * clock hands; when the fuse runs out or Enter is pressed, boom plays a bang and shows an image,
 * after which scores or solutions can be shown. _gameState is the shared state that the key
 * handler and both paint handlers switch on, and each transition refreshes the panel so the screen
 * follows it. Closing only hides this form and brings back Program.settingsDlg, so the same
 * instance is reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PassThePuzzle
{
    public partial class Gameform : Form
    {
        /// <summary>
        /// Each value selects both which keys gameform_KeyDown acts on and what paintBuffer and
        /// paint draw.
        /// </summary>
        private enum GameState
        {
            /// <summary>
            /// Default value of the enum; the constructor moves straight to Idle.
            /// </summary>
            Uninitialised,
            Idle,
            /// <summary>
            /// Score table shown by StartGame before the first round; unlike Scores, Space offers
            /// no solutions here.
            /// </summary>
            IdleScores,
            Solving,
            /// <summary>
            /// From startGame until the first timerLetters tick: paintBuffer draws the clock face,
            /// but paint draws neither hands nor puzzle.
            /// </summary>
            Fadein,
            Playing,
            Paused,
            Boom,
            Scores,
            /// <summary>
            /// While a player name is typed; Escape is left to the text box here instead of closing
            /// the form.
            /// </summary>
            AddScoresKey,
            Solutions
        }

        private const string fontFamily = "Tahoma";

        private GameState _gameState;
        private FMOD.System _fModSystem;
        /// <summary>
        /// One channel is shared by the music and the bang; startFModSound stops it before reuse,
        /// so the bang cuts off the ticking.
        /// </summary>
        private FMOD.Channel _fModChannel;
        private FMOD.Sound _backgroundMusic;
        private FMOD.Sound _bangSound;
        private Settings _settings;
        /// <summary>
        /// Lines are either plain text or "match text\tshown text"; see MatchLines.
        /// </summary>
        private string[] _categoryMembers;

        private string _puzzle;
        /// <summary>
        /// True only when there are category members; when false, puzzles are not solved, no
        /// solution count is checked and Space never shows solutions.
        /// </summary>
        private bool _attemptSolve;
        /// <summary>
        /// Stays null until the first solve, which paint checks before showing the count.
        /// </summary>
        private string[] _solutions;

        /// <summary>
        /// One or two lines drawn at the top centre by paintBuffer.
        /// </summary>
        private string _header;

        private int _windowHeight;
        private int _windowWidth;
        private Random _rnd = new Random();
        /// <summary>
        /// Hand angles in radians, measured from the positive x axis and turning clockwise on
        /// screen because y grows downward.
        /// </summary>
        private float _secondHand;
        private float _minuteHand;
        private float _hourHand;
        /// <summary>
        /// Added to the matching angle on each animationTimer tick; showPuzzle draws them anew each
        /// round.
        /// </summary>
        private float _secondHandSpeed;
        private float _minuteHandSpeed;
        private float _hourHandSpeed;
        private Font fontMessage = new Font(fontFamily, 24);
        /// <summary>
        /// Starts at 0, so the first click on the name column takes the toggle branch, which turns
        /// the list's default Sorting of None into Ascending.
        /// </summary>
        private int _lastSortColumn;

        /// <summary>
        /// Sound files are loaded by relative name, so they are looked up from the process's
        /// working directory.
        /// </summary>
        public Gameform(FMOD.System fModSystem)
        {
            InitializeComponent();
            _fModSystem = fModSystem;
            _fModSystem.createSound("ptp_bang.ogg", FMOD.MODE.LOOP_OFF, ref _bangSound);

            _fModSystem.createSound("ptp_tick.ogg", FMOD.MODE.LOOP_NORMAL, ref _backgroundMusic);
            // Loop points are given in samples at 44100 per second, so 132300 to 220500: the first
            // three seconds play once, then the 3 s to 5 s stretch repeats.
            _backgroundMusic.setLoopPoints(3 * 44100u, FMOD.TIMEUNIT.PCM, 5 * 44100u, FMOD.TIMEUNIT.PCM);

            pnlMain.Visible = true;
            _gameState = GameState.Idle;
        }

        /// <summary>
        /// The sound starts paused so the volume is set before anything is heard. If chn already
        /// holds a channel it is stopped and CHANNELINDEX.REUSE plays on it again; otherwise FREE
        /// lets FMOD pick one, and the ref argument receives the channel used.
        /// </summary>
        private void startFModSound(FMOD.Sound snd, float volume, ref FMOD.Channel chn)
        {
            var reuse = FMOD.CHANNELINDEX.FREE;
            if (chn != null)
            {
                chn.stop();
                reuse = FMOD.CHANNELINDEX.REUSE;
            }
            _fModSystem.playSound(reuse, snd, true, ref chn);
            chn.setVolume(volume);
            chn.setPaused(false);
        }

        #region Form and panel stuff

        #region Main form

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused list view or text box; keys not
        /// matched here, and states with no case, are left unhandled for the control.
        /// </summary>
        private void gameform_KeyDown(object sender, KeyEventArgs e)
        {
            bool handled = false;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // In AddScoresKey, Escape falls through to txtAddScoresKey_KeyDown, which
                    // cancels name entry.
                    if (_gameState != GameState.AddScoresKey)
                    {
                        closeGameform();
                        handled = true;
                    }
                    break;

                case Keys.Tab:
                    // A new AnswerChecker window opens on every Tab press in any state; only a
                    // running round is paused by it.
                    var answerChecker = new AnswerChecker(_categoryMembers);
                    answerChecker.Show();
                    switch (_gameState)
                    {
                        case GameState.Playing: pauseGame(); break;
                    }
                    handled = true;
                    break;

                case Keys.Return:
                    switch (_gameState)
                    {
                        case GameState.Playing:
                        // Ends the round at once through the same handler timerBomb uses when the
                        // fuse runs out.
                        case GameState.Paused: boom(sender, new EventArgs()); handled = true; break;
                        case GameState.Boom:
                        case GameState.Idle:
                        case GameState.IdleScores:
                        case GameState.Scores:
                        // Solving, Fadein and AddScoresKey have no case, so Enter cannot restart a
                        // round mid-setup or during name entry.
                        case GameState.Solutions: startGame(); handled = true; break;
                    }
                    break;

                case Keys.Space:
                    switch (_gameState)
                    {
                        case GameState.Boom:
                        case GameState.Scores: 
                            // Handled even when nothing was solved, so Space does nothing else in
                            // these states.
                            if (_attemptSolve)
                                showSolutions(); 
                            handled = true; 
                            break;

                        case GameState.Solutions:
                            if (_settings.keepScores)
                                showScores();
                            handled = true;
                            break;

                        case GameState.Playing: pauseGame(); handled = true; break;
                        case GameState.Paused: unpauseGame(); handled = true; break;
                    }
                    break;
            }
            e.Handled = handled;
        }

        /// <summary>
        /// Public entry point, called once per game. The client size is cached here and all drawing
        /// uses these values until the next call.
        /// </summary>
        public void StartGame(Settings settings, string categoryNames, string[] categoryMembers)
        {
            _windowHeight = ClientSize.Height;
            _windowWidth = ClientSize.Width;
            _categoryMembers = categoryMembers;
            _settings = settings;

            // Swap if needed
            Utils.SwapIfNeeded(ref _settings.puzzleSizeMin, ref _settings.puzzleSizeMax);
            // These pairs feed _rnd.Next bounds in startGame and showPuzzle, which throw
            // ArgumentOutOfRangeException if the lower bound exceeds the upper.
            Utils.SwapIfNeeded(ref _settings.roundTimeMin, ref _settings.roundTimeMax);
            Utils.SwapIfNeeded(ref _settings.solutionCountMin, ref _settings.solutionCountMax);

            // With only begins-with and consecutive set this gives ", Starts with shown letters,
            // Consecutive letters"; Substring(2) then drops the leading ", " and a newline
            // separates the category line.
            _header = (_settings.lettersBeginWith ? ", Starts with shown letters" : "") +
                (_settings.lettersEndWith ? ", Ends with shown letters" : "") +
                (_settings.lettersConsecutive ? ", Consecutive letters" : "") +
                (_settings.lettersGivenOrder ? ", Given order" : "");
            if (_header != "")
                _header = _header.Substring(2) + "\n";
            _header += (categoryNames != null && categoryNames.Length > 0) ? categoryNames : "No category";

            _attemptSolve = categoryMembers != null && categoryMembers.Length > 0;

            // With scores kept, the table is shown first and the round waits for Enter; showScores
            // sets Scores, which is then overridden to IdleScores.
            if (_settings.keepScores)
            {
                updateScores();
                showScores();
                _gameState = GameState.IdleScores;
                pnlMain.Refresh();
                return;
            }
            startGame();
        }

        /// <summary>
        /// Rebuilt from _settings.scores each time; selecting a newly added player relies on
        /// item.Score being the same object AddScores returned.
        /// </summary>
        private void updateScores()
        {
            listViewScores.Items.Clear();
            if (_settings.scores != null)
                foreach (var sc in _settings.scores)
                    listViewScores.Items.Add(new scoreListItem(sc));
        }

        /// <summary>
        /// Previous overlays are hidden, and the last boom image is disposed, releasing
        /// ptp_boom.gif, which Image.FromFile keeps open while the image lives.
        /// </summary>
        private void startGame()
        {
            labelHeading.Visible = false;
            listViewSolutions.Visible = false;
            listViewScores.Visible = false;
            pictureBoxBoom.Visible = false;
            if (pictureBoxBoom.Image != null)
                pictureBoxBoom.Image.Dispose();
            pictureBoxBoom.Image = null;

            int solutionsCount = 0;
            int minSolLimit = _settings.solutionCountMin;
            int maxSolLimit = _settings.solutionCountMax;

            // Generate and test for at most five seconds. The loop body runs at least once, and
            // only once when nothing is solved because _attemptSolve ends the condition.
            int timeoutSec = 5;
            var dt = DateTime.Now;
            do
            {
                // Compose puzzle
                _puzzle = "";
                // The upper bound of Next is exclusive, hence the +1: min 2 and max 3 give Next(2,
                // 4), a length of 2 or 3; letters are drawn with repetition.
                var length = _rnd.Next(_settings.puzzleSizeMin, _settings.puzzleSizeMax + 1);
                for (int i = 0; i < length; i++)
                    _puzzle += _settings.letters[_rnd.Next(_settings.letters.Length)];

                // Find and store solutions
                if (_attemptSolve)
                {
                    // Refresh paints synchronously, so "Setting the puzzle..." is on screen before
                    // the blocking solve starts.
                    _gameState = GameState.Solving;
                    pnlMain.Refresh();
                    solvePuzzle();
                    solutionsCount = _solutions.Count();
                }
            } while (DateTime.Now - dt < TimeSpan.FromSeconds(timeoutSec) && _attemptSolve && (solutionsCount < minSolLimit || solutionsCount > maxSolLimit));

            if (_attemptSolve)
            {
                // The loop also stops on timeout, so the count is checked again; a miss ends the
                // game rather than starting an unsuitable round.
                if (solutionsCount < minSolLimit || solutionsCount > maxSolLimit)
                {
                    MessageBox.Show(timeoutSec + " seconds of randomly generating puzzles has not found one with " + minSolLimit + " to " + maxSolLimit + " solution" + (maxSolLimit == 1 ? "" : "s") + ", " +
                        "so it is likely there are no reasonable puzzles with your specified criteria.");
                    closeGameform();
                    return;
                }
            }

            // Set up game state
            timerBomb.Enabled = false;
            // Both timers are stopped before timerLetters is enabled again, which restarts its
            // 1900 ms countdown from zero.
            timerLetters.Enabled = false;

            // Start background music
            startFModSound(_backgroundMusic, 1, ref _fModChannel);

            timerLetters.Enabled = true;
            _gameState = GameState.Fadein;
            pnlMain.Refresh();
        }

        /// <summary>
        /// Builds one pattern from the puzzle and the letter settings. With given order, "AB"
        /// becomes "AB" when consecutive or "A.*B" when not; without given order, the same forms
        /// are made for each sequence from Utils.Permutations and joined with "|".
        /// </summary>
        private void solvePuzzle()
        {
            // Guards the solve; with no members _solutions keeps its previous value, though
            // startGame only calls this when members exist.
            if (_categoryMembers.Length > 0)
            {
                string letterPerms;
                if (_settings.lettersGivenOrder)
                    if (_settings.lettersConsecutive)
                        letterPerms = _puzzle;
                    else
                        letterPerms = string.Join(".*", _puzzle.Select(c => c.ToString()).ToArray());
                else
                    if (_settings.lettersConsecutive)
                        letterPerms = string.Join("|", Utils.Permutations(_puzzle).Select(p => new string(p.ToArray())).ToArray());
                    else
                        letterPerms = string.Join("|", Utils.Permutations(_puzzle).Select(p => string.Join(".*", p.Select(c => c.ToString()).ToArray())).ToArray());

                // The alternatives are grouped so that ^ and $ apply to every one of them;
                // Distinct drops repeated shown texts from different lines.
                _solutions = MatchLines(_categoryMembers, (_settings.lettersBeginWith ? "^(" : "(") + letterPerms + (_settings.lettersEndWith ? ")$" : ")")).Distinct().ToArray();
            }
        }

        /// <summary>
        /// Lazy: each line is matched only as the caller enumerates. Whitespace is removed from the
        /// text before matching, case-insensitively, so "ice cream\tdessert" is tested as
        /// "icecream" and yields "dessert"; a line with no tab is tested whole and yields itself.
        /// </summary>
        public static IEnumerable<string> MatchLines(string[] lines, string regexp)
        {
            foreach (var line in lines)
            {
                var tabIx = line.IndexOf('\t');
                if (tabIx < 0)
                {
                    // No tab
                    if (Regex.IsMatch(Regex.Replace(line, @"\s", ""), regexp, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant))
                        yield return line;
                }
                else
                {
                    // With tab
                    if (Regex.IsMatch(Regex.Replace(line.Substring(0, tabIx), @"\s", ""), regexp, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant))
                        yield return line.Substring(tabIx + 1);
                }
            }
        }

        /// <summary>
        /// timerLetters is used as a one-shot delay. With roundTimeMin 10 and roundTimeMax 20 the
        /// fuse is Next(10000, 21000), so 10000 to 20999 ms.
        /// </summary>
        private void showPuzzle(object sender, EventArgs e)
        {
            timerLetters.Enabled = false;
            timerBomb.Interval = _rnd.Next(_settings.roundTimeMin * 1000, (_settings.roundTimeMax + 1) * 1000);
            timerBomb.Enabled = true;
            animationTimer.Enabled = true;

            // In radians per tick: the hour hand turns backward at 0.1 to 0.15, the minute hand
            // forward at 0.1 to 0.15, the second hand forward at 0.2 to 0.4. Angles are not reset,
            // so hands continue from where they stopped.
            _hourHandSpeed = (float) ((-_rnd.NextDouble() * 0.05) - 0.1);
            _minuteHandSpeed = (float) ((_rnd.NextDouble() * 0.05) + 0.1);
            _secondHandSpeed = (float) ((_rnd.NextDouble() * 0.2) + 0.2);

            _gameState = GameState.Playing;
            pnlMain.Refresh();
        }

        /// <summary>
        /// Stops fuse, animation and music together so the frozen clock matches the stopped
        /// countdown.
        /// </summary>
        private void pauseGame()
        {
            if (_fModChannel != null)
                _fModChannel.setPaused(true);
            timerBomb.Enabled = false;
            animationTimer.Enabled = false;
            _gameState = GameState.Paused;
            pnlMain.Refresh();
        }

        private void unpauseGame()
        {
            if (_fModChannel != null)
                _fModChannel.setPaused(false);
            // The remaining fuse is not kept across a pause. A new one is drawn, from 1 up to half
            // the longest round time, so roundTimeMax 60 gives 1..29999 ms; a timer's Interval
            // must be above 0.
            timerBomb.Interval = _rnd.Next(1, Math.Max(_settings.roundTimeMin, _settings.roundTimeMax) * 500);
            timerBomb.Enabled = true;
            animationTimer.Enabled = true;
            _gameState = GameState.Playing;
            pnlMain.Refresh();
        }

        /// <summary>
        /// Shared by the timerBomb Tick and the Return key. The bang plays on the music channel,
        /// which stops the ticking.
        /// </summary>
        private void boom(object sender, EventArgs e)
        {
            startFModSound(_bangSound, 1, ref _fModChannel);
            timerBomb.Enabled = false;
            animationTimer.Enabled = false;

            // Compute dimensions
            SizeF textSize;
            // The height of "Wg" in fontMessage gives one text line; the image leaves two lines
            // free at the top for the header and two at the bottom for the prompt.
            using (var graphics = Graphics.FromHwnd(Handle))
                textSize = graphics.MeasureString("Wg", fontMessage);
            int textHeight = (int) textSize.Height;

            pictureBoxBoom.Location = new Point(0, textHeight * 2);
            pictureBoxBoom.Size = new Size(_windowWidth, _windowHeight - textHeight * 4);
            pictureBoxBoom.Visible = true;
            // Loaded anew each round; startGame disposes it before the next one.
            pictureBoxBoom.Image = Image.FromFile("ptp_boom.gif");

            _gameState = GameState.Boom;
            pnlMain.Refresh();

            if (_settings.keepScores)
                showScores();
        }

        #endregion

        #region Show scores

        /// <summary>
        /// Focus sends arrow, Insert and Delete keys to listViewScores_KeyDown. The solutions list
        /// is hidden only after the refresh.
        /// </summary>
        private void showScores()
        {
            listViewScores.Visible = true;
            listViewScores.Focus();
            labelHeading.Visible = true;
            labelHeading.Text = "Scores";
            _gameState = GameState.Scores;
            pnlMain.Refresh();
            listViewSolutions.Visible = false;
        }

        /// <summary>
        /// Insert opens name entry instead of acting on the selection.
        /// </summary>
        private void listViewScores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                showAddScoresKey();
                return;
            }

            // Left and Right change every selected score by one, and each row's Score column is
            // set again so the new values show.
            foreach (scoreListItem item in listViewScores.SelectedItems)
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Right:
                        // Changes the Score object itself, so the new value lives in
                        // _settings.scores too.
                        item.Score.value += e.KeyCode == Keys.Left ? -1 : +1;
                        item.SubItems[1].Text = item.Score.value.ToString();
                        e.Handled = true;
                        break;

                    case Keys.Delete:
                        // Asks once per selected player; a No leaves that player and the key is
                        // still marked handled.
                        if (MessageBox.Show(@"Remove """ + item.Score.name + @""" from the list?", "Remove player?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            _settings.scores.Remove(item.Score);
                            listViewScores.Items.Remove(item);
                        }
                        e.Handled = true;
                        break;
                }
        }
        #endregion

        #region Add scores key

        /// <summary>
        /// The placeholder text is selected so typing replaces it; the AddScoresKey state keeps
        /// gameform_KeyDown from closing the form on Escape.
        /// </summary>
        private void showAddScoresKey()
        {
            txtAddScoresKey.Visible = true;
            txtAddScoresKey.Text = "Enter a new name";
            txtAddScoresKey.SelectAll();
            txtAddScoresKey.Focus();
            _gameState = GameState.AddScoresKey;
            pnlMain.Refresh();
        }

        /// <summary>
        /// Return adds the player through _settings.AddScores and selects the new row; Escape adds
        /// nothing. Both hide the box and go back to the score table.
        /// </summary>
        private void txtAddScoresKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                if (e.KeyCode == Keys.Return)
                {
                    var sc = _settings.AddScores(txtAddScoresKey.Text);
                    updateScores();
                    foreach (scoreListItem item in listViewScores.Items)
                        if (item.Score == sc)
                            item.Selected = true;
                }
                txtAddScoresKey.Visible = false;
                showScores();
                e.Handled = true;
            }
        }
        #endregion

        #region Show solutions

        /// <summary>
        /// The list is refilled from the last solve, and focus moves to it; the scores list is
        /// hidden after the refresh.
        /// </summary>
        private void showSolutions()
        {
            labelHeading.Text = Utils.Pluralise(_solutions.Length, "solution") + " found for \"" + _puzzle + "\"";
            listViewSolutions.Clear();
            foreach (var sol in _solutions)
                listViewSolutions.Items.Add(sol);
            listViewSolutions.Visible = true;
            listViewSolutions.Focus();
            labelHeading.Visible = true;
            _gameState = GameState.Solutions;
            pnlMain.Refresh();
            listViewScores.Visible = false;
        }
        #endregion

        /// <summary>
        /// Cancelling the close keeps the form alive for the next game, and the settings window
        /// comes back instead.
        /// </summary>
        private void gameform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // return to settings window
            closeGameform();
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Shared by Escape, the failed puzzle search and form closing; the settings window's
        /// scores are refreshed before it is shown.
        /// </summary>
        private void closeGameform()
        {
            timerBomb.Enabled = false;
            timerLetters.Enabled = false;
            if (_fModChannel != null)
                _fModChannel.stop();
            Hide();
            Program.settingsDlg.ShowScores();
            Program.settingsDlg.Show();
        }

        #endregion

        #region Panel: drawing handlers

        /// <summary>
        /// Draws only while Playing or Paused: the hands, the puzzle, the optional solution count
        /// and the PAUSED overlay.
        /// </summary>
        private void paint(object sender, PaintEventArgs e)
        {
            if (_gameState != GameState.Playing && _gameState != GameState.Paused)
                return;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            drawHands(e.Graphics);

            if (_puzzle != null)
            {
                // The first pass fills the text path widened by an 8 px black pen, giving a black
                // outline; the second fills the glyphs white while playing or navy while paused.
                for (int twice = 0; twice < 2; twice++)
                {
                    var puzzlePath = new GraphicsPath();
                    // Font size shrinks with puzzle length: a width of 1280 and 4 letters give
                    // 1280 / 5 = 256.
                    puzzlePath.AddString(_puzzle, new FontFamily(fontFamily), (int) FontStyle.Regular, _windowWidth / (_puzzle.Length + 1), new Point(_windowWidth / 2, _windowHeight / 2), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    if (twice == 0)
                        puzzlePath.Widen(new Pen(Color.Black, 8));
                    e.Graphics.FillPath
                        (new SolidBrush(twice == 0 ? Color.Black : _gameState == GameState.Playing ? Color.White : Color.Navy), puzzlePath);
                }

                // Shows only when the setting is on and a solve has produced results.
                if (_settings.showSolutionCount && _attemptSolve && _solutions != null)
                    e.Graphics.DrawString(Utils.Pluralise(_solutions.Length, "solution") + " found", new Font(fontFamily, 36, FontStyle.Bold),
                        new SolidBrush(Color.White), _windowWidth / 2, _windowHeight * 4 / 5, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                // Drawn over the navy puzzle with the same outline method, at a quarter of the
                // window width.
                if (_gameState == GameState.Paused)
                    for (int twice = 0; twice < 2; twice++)
                    {
                        var puzzlePath = new GraphicsPath();
                        puzzlePath.AddString("PAUSED", new FontFamily(fontFamily), (int) FontStyle.Regular, _windowWidth / 4, new Point(_windowWidth / 2, _windowHeight / 2), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                        if (twice == 0)
                            puzzlePath.Widen(new Pen(Color.Black, 8));
                        e.Graphics.FillPath
                            (new SolidBrush(twice == 0 ? Color.Black : Color.White), puzzlePath);
                    }
            }
        }

        /// <summary>
        /// Three lines from the window centre: hour 25%, minute 30% and second 35% of the height,
        /// so a height of 800 gives 200, 240 and 280.
        /// </summary>
        private void drawHands(Graphics g)
        {
            float length = _windowHeight * 5 / 20f;
            g.DrawLine(new Pen(Color.FromArgb(0, 32, 192), 25) { StartCap = LineCap.Round, EndCap = LineCap.ArrowAnchor }, _windowWidth / 2, _windowHeight / 2, _windowWidth / 2 + length * (float) Math.Cos(_hourHand), _windowHeight / 2 + length * (float) Math.Sin(_hourHand));
            length = _windowHeight * 3 / 10f;
            g.DrawLine(new Pen(Color.FromArgb(0, 64, 224), 15) { StartCap = LineCap.Round, EndCap = LineCap.ArrowAnchor }, _windowWidth / 2, _windowHeight / 2, _windowWidth / 2 + length * (float) Math.Cos(_minuteHand), _windowHeight / 2 + length * (float) Math.Sin(_minuteHand));
            length = _windowHeight * 7 / 20f;
            g.DrawLine(new Pen(Color.FromArgb(0, 96, 255), 10) { StartCap = LineCap.Round, EndCap = LineCap.ArrowAnchor }, _windowWidth / 2, _windowHeight / 2, _windowWidth / 2 + length * (float) Math.Cos(_secondHand), _windowHeight / 2 + length * (float) Math.Sin(_secondHand));
        }

        /// <summary>
        /// Clears to black, draws what the state needs, then the header at the top centre and the
        /// key prompt at the bottom centre.
        /// </summary>
        private void paintBuffer(object sender, PaintEventArgs e)
        {
            // With no action the prompt is just "Press Esc to end game"; otherwise e.g. "Press
            // Enter to start round or Esc to end game".
            string action = null;
            string page = "Esc to end game";

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            e.Graphics.Clear(Color.Black);

            switch (_gameState)
            {
                case GameState.Idle: action = "Enter to start round"; break;
                case GameState.Solving: e.Graphics.DrawString("Setting the puzzle...", new Font(fontFamily, 48, FontStyle.Bold), new SolidBrush(Color.Gray), _windowWidth / 2, _windowHeight / 2, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }); break;
                case GameState.Fadein: drawClockFace(e.Graphics); break;
                case GameState.Playing: action = "Space to pause, Enter to end round"; drawClockFace(e.Graphics); break;
                case GameState.Paused: action = "Space to unpause, Enter to end round"; drawClockFace(e.Graphics); break;
                case GameState.Boom: action = "Enter to start round"; if (_attemptSolve) action += ", Space to show solutions"; break;
                case GameState.IdleScores:
                case GameState.Scores:
                    action = "↑/↓ to highlight a score, ←/→/Del to lower/raise/remove highlighted score,\r\nIns to add a player, Enter to start round";
                    if (_attemptSolve && _gameState == GameState.Scores)
                        action += ", Space to show solutions";
                    break;
                case GameState.AddScoresKey: action = "Enter to accept player name"; page = "Esc to cancel addition of player"; break;
                case GameState.Solutions: action = "Enter to start round"; if (_settings.keepScores) action += ", Space to show scores"; break;
            }
            if (_header != null)
                e.Graphics.DrawString(_header, fontMessage, new SolidBrush(Color.White), _windowWidth / 2, 0, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near });

            e.Graphics.DrawString("Press " + (action != null ? action + " or " : "") + page, fontMessage, new SolidBrush(Color.Gray), _windowWidth / 2, _windowHeight, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far });
        }

        private void drawClockFace(Graphics g)
        {
            // A circle with diameter 4/5 of the height, centred: its left edge is (width - height)
            // / 2 plus one tenth of the height.
            var boundingBox = new RectangleF(_windowHeight / 10 + (_windowWidth - _windowHeight) / 2, _windowHeight / 10, _windowHeight * 4 / 5, _windowHeight * 4 / 5);
            g.FillEllipse(new SolidBrush(Color.Navy), boundingBox);
            var pen = new Pen(Color.Blue, 5) { StartCap = LineCap.Round, EndCap = LineCap.Round };
            var pen2 = new Pen(Color.FromArgb(0, 64, 255), 10) { StartCap = LineCap.Round, EndCap = LineCap.Round };
            g.DrawEllipse(pen, boundingBox);
            // Twelve tick marks every 30 degrees between radii 15/40 and 7/20 of the height; those
            // at multiples of 90 use the thicker pen.
            for (int i = 0; i < 360; i += 30)
                g.DrawLine
                    (i % 90 == 0 ? pen2 : pen,
                    (float) (_windowWidth / 2 + _windowHeight * 15 / 40 * Math.Cos(i * Math.PI / 180)), (float) (_windowHeight / 2 + _windowHeight * 15 / 40 * Math.Sin(i * Math.PI / 180)),
                    (float) (_windowWidth / 2 + _windowHeight * 7 / 20 * Math.Cos(i * Math.PI / 180)), (float) (_windowHeight / 2 + _windowHeight * 7 / 20 * Math.Sin(i * Math.PI / 180)));
        }
        #endregion

        /// <summary>
        /// The name column takes whatever width the score column leaves.
        /// </summary>
        private void listViewScores_Resize(object sender, EventArgs e)
        {
            listViewScores.Columns[0].Width = listViewScores.ClientSize.Width - listViewScores.Columns[1].Width;
        }

        /// <summary>
        /// Whichever column was resized, the other takes the rest, so the two always add up to the
        /// client width.
        /// </summary>
        private void listViewScores_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex == 0)
                listViewScores.Columns[1].Width = listViewScores.ClientSize.Width - listViewScores.Columns[0].Width;
            else
                listViewScores.Columns[0].Width = listViewScores.ClientSize.Width - listViewScores.Columns[1].Width;
        }

        /// <summary>
        /// Clicking the same column again flips the order; a new column starts ascending. Column 0
        /// sorts by name, any other by value.
        /// </summary>
        private void listViewScores_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == _lastSortColumn)
                listViewScores.Sorting =
                    listViewScores.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else
            {
                listViewScores.Sorting = SortOrder.Ascending;
                _lastSortColumn = e.Column;
            }

            listViewScores.ListViewItemSorter =
                e.Column == 0
                    ? new ScoreNameComparer(listViewScores.Sorting == SortOrder.Descending)
                    : new ScoreValueComparer(listViewScores.Sorting == SortOrder.Descending);
            listViewScores.Sort();
        }

        /// <summary>
        /// Invalidate only queues a repaint, so the panel redraws on the next paint cycle rather
        /// than inside the tick.
        /// </summary>
        private void animationTimer_Tick(object sender, EventArgs e)
        {
            _hourHand += _hourHandSpeed;
            _minuteHand += _minuteHandSpeed;
            _secondHand += _secondHandSpeed;
            pnlMain.Invalidate();
        }

        /// <summary>
        /// Reversed order swaps the arguments; items that are not scoreListItem compare as equal.
        /// </summary>
        private class ScoreValueComparer : IComparer
        {
            private bool _reversed;

            public ScoreValueComparer(bool reversed)
            {
                _reversed = reversed;
            }

            public int Compare(object x, object y)
            {
                if (x is scoreListItem && y is scoreListItem)
                    if (_reversed)
                        return ((scoreListItem) y).Score.value.CompareTo(((scoreListItem) x).Score.value);
                    else
                        return ((scoreListItem) x).Score.value.CompareTo(((scoreListItem) y).Score.value);
                return 0;
            }
        }

        /// <summary>
        /// Same as ScoreValueComparer but on the name, using string.CompareTo, which is
        /// culture-sensitive.
        /// </summary>
        private class ScoreNameComparer : IComparer
        {
            private bool _reversed;

            public ScoreNameComparer(bool reversed)
            {
                _reversed = reversed;
            }

            public int Compare(object x, object y)
            {
                if (x is scoreListItem && y is scoreListItem)
                    return _reversed
                        ? ((scoreListItem) y).Score.name.CompareTo(((scoreListItem) x).Score.name)
                        : ((scoreListItem) x).Score.name.CompareTo(((scoreListItem) y).Score.name);
                return 0;
            }
        }
    }
}
