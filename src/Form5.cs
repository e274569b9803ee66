using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.OleDb;

namespace BubbleShooter16._10._18
{
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
            // The tick timer runs at a 1 ms interval and moves shapes on every tick, so double
            // buffering is turned on here to reduce flicker on repaint.
            this.DoubleBuffered = true;
        }
        //structure used to store shape and colour information in one structure
        struct Bubbles
        {
            public OvalShape bubbleshape;
            public int bubblecolour;
            public bool boolBubbleTagged;
            public bool boolBubbleTouched;
        }
        //create shape, array of structures are also declared. Container for shapes and some misc things
        ShapeContainer BubbleToShootContainer = new ShapeContainer();
        /// <summary>
        /// There are 20 shots per game. A shot with boolBubbleTouched set has landed and is skipped
        /// when the next shot is chosen.
        /// </summary>
        Bubbles[] BubbleToShoot = new Bubbles[20];
        /// <summary>
        /// There are 99 slots so that landed shots can be appended after the first 18. Unused slots
        /// keep a null bubbleshape, which is why every loop over this array checks for null.
        /// </summary>
        Bubbles[] ovalshapeBubbles = new Bubbles[99];
        Random forbubblecolouring = new Random();
        int intMousePosX = 0, intMousePosY = 0;
        bool boolIsMoving = false;
        //stuff used to lets move knuckle
        Point _start, _end, _middle;
        double degrees;
        const double Rad2Deg = 180.0 / Math.PI; //use to turn radians into degrees
        //lets bubbles move
        int int_IntervalForYDirection = 3, int_IntervalForXDirection = 3;
        //used as an alias, when i want a variable to hold a structure i grab it from.
        Bubbles BubToHelpWithMovement;
        //start positions for the bubble
        int intStartPositionx = 0, intStartPositiony = 0;
        //declared so players can keep track of how many bubbles they have shot and whether the game is over
        bool boolAllBubbleShot = false;
        bool boolLosingConditionMet = false;
        /// <summary>
        /// This is the next free slot in ovalshapeBubbles. It starts at 18 because the load loop
        /// fills slots 0 to 17. Each shot that sticks is appended here and the value is
        /// incremented, so the 99-slot array holds the 18 starting bubbles plus the shots that
        /// land.
        /// </summary>
        int intNextFreeBubbleSlot = 18;
        int intScore = 0;
        bool boolPreviouslyEnteredUser = false;
        private void Form5_Load(object sender, EventArgs e)
        {
            //containers are used to hold shapes in
            BubbleToShootContainer.Margin = new Padding(0);
            BubbleToShootContainer.Name = "shapeContainer1";
            BubbleToShootContainer.Size = new Size(827, 439);
            BubbleToShootContainer.TabIndex = 0;
            BubbleToShootContainer.TabStop = false;
            //an ovalshape is declared in each of the first 18 elements of the array, then coloured and shown.
            BubbleToShootContainer.Parent = this;
            // The bound of 18 must match the starting value of intNextFreeBubbleSlot,
            // or appended shots would overwrite or skip slots.
            for (int i = 0; i < 18; i++)
            {
                ovalshapeBubbles[i].bubbleshape = new OvalShape();
                ovalshapeBubbles[i].bubbleshape.Parent = BubbleToShootContainer;
                ovalshapeBubbles[i].bubbleshape.Location = new Point(0, 0);
                ovalshapeBubbles[i].bubbleshape.Size = new Size(75, 75);
                ovalshapeBubbles[i].bubbleshape.Name = "StackOfBubbles";
                ovalshapeBubbles[i].bubbleshape.BackStyle = BackStyle.Opaque;
                ovalshapeBubbles[i].bubbleshape.Show();
                ovalshapeBubbles[i].bubbleshape.FillStyle = FillStyle.Solid;
                // Next(0, 5) returns 0 to 4, which matches exactly the five cases in
                // functionUsedForBubbleColouring. Any other value would come back as an empty
                // Color.
                ovalshapeBubbles[i].bubblecolour = forbubblecolouring.Next(0, 5); //math.random, random int is stored in bubblecolour
                ovalshapeBubbles[i].bubbleshape.FillColor = functionUsedForBubbleColouring(ovalshapeBubbles[i].bubblecolour);
            }
            SettingUpTheBubbles();
            BubbleShoot();
            SideScreenMenu();
            picboxBackgroundSideScreen.Height = this.Height;
            picboxBackgroundSideScreen.SendToBack();
        }
        private void SettingUpTheBubbles()
        {
            //Display array of bubbles in three rows
            ovalshapeBubbles[0].bubbleshape.Left = 1;
            ovalshapeBubbles[0].bubbleshape.Top = 1;
            // The middle row is shifted right by about half a bubble, 38 px, to stagger it.
            ovalshapeBubbles[6].bubbleshape.Left = 38;
            ovalshapeBubbles[6].bubbleshape.Top = 67;
            ovalshapeBubbles[12].bubbleshape.Left = 1;
            ovalshapeBubbles[12].bubbleshape.Top = 133;
            // Each bubble is placed at the previous bubble's Right - 1. Right is Left + 75, so the
            // row steps by 74: 1, 75, 149, and so on. The 1 px horizontal overlap, and the 66 px
            // row step against the 75 px height, make neighbours' Bounds intersect. Scoring
            // depends on that intersection to find touching bubbles.
            for (int i = 1; i < ovalshapeBubbles.Length; i++)
            {
                if (ovalshapeBubbles[i].bubbleshape != null)
                {
                    if (!(i == 6 || i == 0 || i == 12))
                    {
                        if (i < 6)
                        {
                            ovalshapeBubbles[i].bubbleshape.Left = ovalshapeBubbles[i - 1].bubbleshape.Right - 1;
                            ovalshapeBubbles[i].bubbleshape.Top = 1;
                        }
                        else if (i < 12)
                        {
                            ovalshapeBubbles[i].bubbleshape.Left = ovalshapeBubbles[i - 1].bubbleshape.Right - 1;
                            ovalshapeBubbles[i].bubbleshape.Top = 67;
                        }
                        else if (i <= ovalshapeBubbles.Length)
                        {
                            ovalshapeBubbles[i].bubbleshape.Left = ovalshapeBubbles[i - 1].bubbleshape.Right - 1;
                            ovalshapeBubbles[i].bubbleshape.Top = 133;
                        }
                    }
                }
            }
            // This lines the side panel up with the right edge of the middle row: 38 + 5 × 74 + 75
            // = 483.
            picboxBackgroundSideScreen.Left = ovalshapeBubbles[11].bubbleshape.Right;
        }
        private void BubbleShoot()
        {
            //start position is set ready for fire
            intStartPositionx = (this.Width - 200) / 2;
            intStartPositiony = this.Height - 150;
            //similar to before, new shape is made and placed in array, bubble to help with shoot is also made
            for (int i = 0; i < BubbleToShoot.Length; i++)
            {
                BubbleToShoot[i].bubbleshape = new OvalShape();
                BubbleToShoot[i].bubbleshape.Parent = BubbleToShootContainer;
                BubbleToShoot[i].bubbleshape.Location = new Point(intStartPositionx, intStartPositiony);
                BubbleToShoot[i].bubbleshape.Size = new Size(75, 75);
                BubbleToShoot[i].bubbleshape.Name = "BubbleToShoot";
                BubbleToShoot[i].bubbleshape.BackStyle = BackStyle.Opaque;
                BubbleToShoot[i].bubbleshape.Show();
                BubbleToShoot[i].bubblecolour = forbubblecolouring.Next(0, 5);
                BubbleToShoot[i].bubbleshape.BackColor = functionUsedForBubbleColouring(BubbleToShoot[i].bubblecolour);
                BubbleToShoot[i].boolBubbleTouched = false;
            }
            BubToHelpWithMovement.bubbleshape = new OvalShape();
            BubToHelpWithMovement.bubbleshape.Parent = BubbleToShootContainer;
            submittingscore.Hide();
            lbltextenterusername.Hide();
            lblUsername.Hide();
            txtboxUsername.Hide();
            btnSubmit.Hide();
            lblGameOver.Hide();

        }
        private Color functionUsedForBubbleColouring(int intUsedInBubbleColouringFunction)
        {
            Color newColour = new Color();
            //case that returns colour items.
            switch (intUsedInBubbleColouringFunction)
            {
                case 0: newColour = Color.Red; break;
                case 1: newColour = Color.Purple; break;
                case 2: newColour = Color.Blue; break;
                case 3: newColour = Color.Yellow; break;
                case 4: newColour = Color.Green; break;
            }
            return newColour;
            //used to colour and match shapes  to bubbles visible on a quick basis.
        }
        private void SideScreenMenu()
        {
            //the side screen with restart button and score is shown.
            picboxBackgroundSideScreen.Show();
            btnRestartGame.Show();
            lblintScore.Show();
            lbltxtScore.Show();
        }
        private void Form5_MouseDown(object sender, MouseEventArgs e)
        {
            //when mouse is pressed the game stores the target position and starts the timer, which moves the bubble
            if (e.Button == MouseButtons.Left && boolIsMoving == false && boolAllBubbleShot == false && boolLosingConditionMet == false)
            {
                //another point structure is declared. this one calls the start point a new location
                _start = new Point(intStartPositionx, intStartPositiony);
                // _middle is the moving position, and it restarts from the shooter on every click.
                _middle = _start;
                boolIsMoving = true;//this value is false at this point so the knuckle can move
                //gathers the current x and y values
                intMousePosX = e.X;
                intMousePosY = e.Y;
                tmrBubbleToShoot.Start();
            }
        }
        private void tmrBubbleToShoot_Tick(object sender, EventArgs e)
        {
            //this loop allows the knuckle to become the same as the bubble.
            for (int h = 0; h < BubbleToShoot.Length; h++)
            {
                if (!BubbleToShoot[h].boolBubbleTouched)
                {
                    // The first shot not yet touched becomes the moving bubble. Setting h to
                    // BubbleToShoot.Length ends the loop so that only one shot is picked per tick.
                    BubToHelpWithMovement.bubbleshape = BubbleToShoot[h].bubbleshape;
                    BubToHelpWithMovement.bubblecolour = BubbleToShoot[h].bubblecolour;
                    BubbleToShoot[h].bubbleshape.Location = BubToHelpWithMovement.bubbleshape.Location;
                    h = BubbleToShoot.Length;
                }
            }
            //this loop constantly checks for a collision between the moving thing and the others.
            for (int i = 0; i < ovalshapeBubbles.Length; i++)
            {
                if (ovalshapeBubbles[i].bubbleshape != null)
                {
                    if (BubToHelpWithMovement.bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[i].bubbleshape.Bounds) && ovalshapeBubbles[i].bubbleshape.Visible)
                    {
                        // Scoring runs before the landed shot is appended to ovalshapeBubbles. It
                        // matches against the shot's colour through BubToHelpWithMovement, so the
                        // shot does not count itself as a neighbour.
                        Scoring();
                        for (int j = 0; j < BubbleToShoot.Length; j++)
                        {
                            // Shots that landed before are skipped, so that none is appended twice.
                            if (!BubbleToShoot[j].boolBubbleTouched && BubbleToShoot[j].bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[i].bubbleshape.Bounds))
                            {
                                BubbleToShoot[j].boolBubbleTouched = true;
                                // Only a shot with a successor loads the next shot and stops the
                                // timer. The last shot, index 19, instead sets boolAllBubbleShot,
                                // which ends the game further down this tick.
                                if (j + 1 < BubbleToShoot.Length)
                                {
                                    BubToHelpWithMovement.bubbleshape = BubbleToShoot[j + 1].bubbleshape;
                                    _middle = _start;
                                    boolIsMoving = false;
                                    int_IntervalForXDirection = 3;
                                    tmrBubbleToShoot.Stop();
                                    // The landed shot is added to the stack so that later shots
                                    // collide with it and can match it.
                                    ovalshapeBubbles[intNextFreeBubbleSlot].bubbleshape = BubbleToShoot[j].bubbleshape;
                                    ovalshapeBubbles[intNextFreeBubbleSlot].bubblecolour = BubbleToShoot[j].bubblecolour;
                                    intNextFreeBubbleSlot++;
                                    for (int k = 0; k < ovalshapeBubbles.Length; k++)
                                    {
                                        if (ovalshapeBubbles[k].bubbleshape != null)
                                        {
                                            // The game is lost when the next shot, still sitting
                                            // at the start position, already overlaps the stack.
                                            if (BubToHelpWithMovement.bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[k].bubbleshape.Bounds) && BubToHelpWithMovement.bubbleshape.Location == _start && ovalshapeBubbles[k].bubbleshape.Visible)
                                            {
                                                SubmitHighscore();
                                                boolLosingConditionMet = true;
                                                k = ovalshapeBubbles.Length;
                                                // Setting all three loop counters past their ends
                                                // leaves every enclosing loop once the game is over.
                                                j = ovalshapeBubbles.Length;
                                                i = ovalshapeBubbles.Length;
                                            }
                                        }
                                    }
                                }
                                else if (j == BubbleToShoot.Length - 1)
                                {
                                    boolAllBubbleShot = true;
                                }
                            }
                        }
                    }
                }
            }
            if (boolAllBubbleShot)
            {
                SubmitHighscore();
                boolLosingConditionMet = true;
            }
            else
            {
                //the angle between the two points is calculated, the direction of movement is taken from here.
                _end = new Point(intMousePosX, intMousePosY);
                // Angle returns degrees, and the value is flipped to 180 − angle. For example, a
                // click straight above the start gives 90, so cos is 0 and sin is 1, and the bubble
                // moves only upward by 3 px. A click level to the right gives 0, which becomes 180;
                // cos is then −1, so X increases by 3.
                degrees = (Angle(_start, _end) - 180) * (-1);
                // The bubble reverses its horizontal direction once its Left reaches 0 or 400.
                // This bounce is also why int_IntervalForXDirection is reset to 3 for each new
                // shot.
                if (BubToHelpWithMovement.bubbleshape.Left <= 0 || BubToHelpWithMovement.bubbleshape.Left >= 400) //knuckle/bubble reaches boundry, looks for change in x direction
                {
                    int_IntervalForXDirection *= -1;
                }
                // Dividing by Rad2Deg converts back to radians for Math.Cos and Math.Sin.
                // Convert.ToInt32 rounds each step, so at 45° a step of 3 × 0.707 = 2.12 moves 2
                // px.
                _middle.X -= Convert.ToInt32(int_IntervalForXDirection * Math.Cos(degrees / Rad2Deg));
                _middle.Y -= Convert.ToInt32(int_IntervalForYDirection * Math.Sin(degrees / Rad2Deg));
                BubToHelpWithMovement.bubbleshape.Location = _middle; //location of knuckle is changed relative to gradient
                // A shot that leaves the top or bottom of the screen, or never moves up or down,
                // would fly forever, so it goes back to the start to be fired again.
                if (BubToHelpWithMovement.bubbleshape.Bounds.Bottom < 0 || BubToHelpWithMovement.bubbleshape.Top > this.Height || _middle.Y == _start.Y)
                {
                    BubToHelpWithMovement.bubbleshape.Location = _start;
                    boolIsMoving = false;
                    int_IntervalForXDirection = 3;
                    tmrBubbleToShoot.Stop();
                }
            }
        }
        private double Angle(Point start, Point end)
        {
            // The Y difference is taken as start minus end because screen Y grows downward. This
            // makes a click above the shooter a positive angle.
            return Math.Atan2(start.Y - end.Y, end.X - start.X) * Rad2Deg;
        }
        protected override CreateParams CreateParams
        {
            //turns on composited painting to reduce flicker.
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its children in one
                // composited pass, which reduces flicker.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Scoring counts the same-coloured visible bubbles connected to the shot, following at
        /// most three links outward from the bubble it hit. Tags are cleared first so that a bubble
        /// counted on an earlier shot can be counted again.
        /// </summary>
        private void Scoring()
        {
            for (int i = 0; i < ovalshapeBubbles.Length; i++)
            {
                ovalshapeBubbles[i].boolBubbleTagged = false;
            }
            // comboscore starts at 1 to count the fired shot itself.
            int comboscore = 1;
            for (int i = 0; i < ovalshapeBubbles.Length; i++)
            {
                if (ovalshapeBubbles[i].bubbleshape != null)
                {
                    if (BubToHelpWithMovement.bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[i].bubbleshape.Bounds) && BubToHelpWithMovement.bubblecolour == ovalshapeBubbles[i].bubblecolour && ovalshapeBubbles[i].boolBubbleTagged == false && ovalshapeBubbles[i].bubbleshape.Visible)
                    {
                        ovalshapeBubbles[i].boolBubbleTagged = true;
                        comboscore += 1;
                        for (int j = 0; j < ovalshapeBubbles.Length; j++)
                        {
                            if (ovalshapeBubbles[i].boolBubbleTagged)
                            {
                                if (ovalshapeBubbles[j].bubbleshape != null)
                                {
                                    if (ovalshapeBubbles[i].bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[j].bubbleshape.Bounds) && BubToHelpWithMovement.bubblecolour == ovalshapeBubbles[j].bubblecolour && ovalshapeBubbles[i].bubbleshape != ovalshapeBubbles[j].bubbleshape && ovalshapeBubbles[j].boolBubbleTagged == false && ovalshapeBubbles[j].bubbleshape.Visible)
                                    {
                                        ovalshapeBubbles[j].boolBubbleTagged = true;
                                        comboscore += 1;
                                        for (int l = 0; l < ovalshapeBubbles.Length; l++)
                                        {
                                            if (ovalshapeBubbles[j].boolBubbleTagged)
                                            {
                                                if (ovalshapeBubbles[l].bubbleshape != null)
                                                {
                                                    if (ovalshapeBubbles[j].bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[l].bubbleshape.Bounds) && BubToHelpWithMovement.bubblecolour == ovalshapeBubbles[l].bubblecolour && ovalshapeBubbles[j].bubbleshape != ovalshapeBubbles[l].bubbleshape && ovalshapeBubbles[l].bubbleshape != BubToHelpWithMovement.bubbleshape && ovalshapeBubbles[l].boolBubbleTagged == false && ovalshapeBubbles[l].bubbleshape.Visible)
                                                    {
                                                        ovalshapeBubbles[l].boolBubbleTagged = true;
                                                        comboscore += 1;
                                                        if (ovalshapeBubbles[l].boolBubbleTagged)
                                                        {
                                                            for (int k = 0; k < ovalshapeBubbles.Length; k++)
                                                            {
                                                                if (ovalshapeBubbles[k].bubbleshape != null)
                                                                {
                                                                    if (ovalshapeBubbles[l].bubbleshape.Bounds.IntersectsWith(ovalshapeBubbles[k].bubbleshape.Bounds) && BubToHelpWithMovement.bubblecolour == ovalshapeBubbles[k].bubblecolour && ovalshapeBubbles[j].bubbleshape != ovalshapeBubbles[k].bubbleshape && ovalshapeBubbles[k].bubbleshape != BubToHelpWithMovement.bubbleshape && ovalshapeBubbles[k].bubbleshape != ovalshapeBubbles[l].bubbleshape && ovalshapeBubbles[k].boolBubbleTagged == false && ovalshapeBubbles[k].bubbleshape.Visible)
                                                                    {
                                                                        ovalshapeBubbles[k].boolBubbleTagged = true;
                                                                        comboscore += 1;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //scoring is not added until there are 3+ similar coloured bubbles
            if (comboscore >= 3)
            {
                // This base of 10 applies only when the shot plus at least two matched bubbles are
                // counted. The matched bubbles and the shot are then hidden rather than removed.
                // Hidden bubbles stay in the array, and every check tests Visible to skip them.
                intScore += 10;
                BubToHelpWithMovement.bubbleshape.Hide();
                for (int j = 0; j < ovalshapeBubbles.Length; j++)
                {
                    if (ovalshapeBubbles[j].boolBubbleTagged)
                    {
                        ovalshapeBubbles[j].bubbleshape.Hide();
                    }
                }
                //this makes points go up 10 for 2 and then up by 20 thereafter.
                for (int combo = 0; combo < comboscore - 1; combo++)
                {
                    if (combo < 2)
                    {
                        intScore += 10;
                    }
                    else if (combo <= 6)
                    {
                        intScore += 20;
                    }
                }
                lblintScore.Text = intScore.ToString();
                //the functions created for scoring always check all bubbles to see which ones have been tagged, then they add points relative to how many tagged.
            }
        }
        public void SubmitHighscore()
        {
            submittingscore.Show();
            lbltextenterusername.Show();
            lblUsername.Show();
            txtboxUsername.Show();
            lblGameOver.Show();
            btnSubmit.Show();
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            //this is the message for saving highscore
            bool boolSpecialChar = false;
            for (int i = 0; i < txtboxUsername.Text.Length; i++)
            {
                if (!Char.IsLetterOrDigit(txtboxUsername.Text[i]))
                {
                    boolSpecialChar = true;
                }
            }
            // A valid username has 3 to 10 characters and contains only letters or digits. The
            // length check already rules out empty text.
            if (txtboxUsername.Text != "" && txtboxUsername.Text.Length >= 3 && txtboxUsername.Text.Length <= 10 && boolSpecialChar == false)
            {
                //this method checks for a previous entry of the user name
                CheckPreviousEnteredUsername();
                if (boolPreviouslyEnteredUser == false)
                {
                    // OLE DB binds ? placeholders by position, not by name. The values must
                    // therefore follow the column order of ScoreData: username first, then the
                    // score as text.
                    // A failed insert has already shown its error, so the form stays open.
                    if (SQLCom("insert into ScoreData Values(?,?);", txtboxUsername.Text, intScore.ToString()) > 0)
                    {
                        MessageBox.Show("Highscore Saved! Press OK To exit the game");
                        Form1 frm1 = new Form1();
                        frm1.Show();
                        Close();
                    }
                }else
                {
                    MessageBox.Show("Username has already been entered before! Enter a different username.");
                    // The flag is a field, so it is reset here. Otherwise it would stay true and
                    // block every later attempt to submit.
                    boolPreviouslyEnteredUser = false;
                }
            }
            else
            {
                MessageBox.Show("Invalid Username!");
            }
        }
        private int SQLCom(string comStr, params object[] parameterValues)
        {
            //inserts the username and score into the database
            int rowsupdated = 0;
            //connection string is done to link to the database
            OleDbConnection myconn = new OleDbConnection("Provider = Microsoft.ACE.OLEDB.12.0;Data Source='Highscores.accdb'");
            myconn.Open();
            //command is entered
            OleDbCommand comm = myconn.CreateCommand();
            // The insert runs inside a transaction. On any exception the message is shown and the
            // change is rolled back, so no partial row is kept.
            OleDbTransaction dbTran = myconn.BeginTransaction(IsolationLevel.ReadCommitted);
            comm.Connection = myconn;
            comm.Transaction = dbTran;
            try
            {
                comm.CommandText = comStr;
                foreach (object value in parameterValues)
                {
                    // Each value is added in the order given, matching the ? placeholders left to
                    // right.
                    comm.Parameters.AddWithValue("?", value);
                }
                rowsupdated = comm.ExecuteNonQuery();
                dbTran.Commit();//commits the changes to the database
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                dbTran.Rollback();//changes are rolled back if this is unsuccessful.
                rowsupdated = 0;
            }
            myconn.Close();//database connection terminated.
            return rowsupdated;
        }
        public void CheckPreviousEnteredUsername()
        {
            //connection is first made to the database using sql here, due to the fact the boolean is being changed, no parameters are entered, returns is void.
            OleDbConnection myconn;
            OleDbCommand MyCmd;
            // Every row is loaded, and column 0 is compared to the entered name as an exact,
            // case-sensitive string match.
            string query = "Select * FROM ScoreData";
            string connectionString = "Provider = Microsoft.ACE.OLEDB.12.0;Data Source='Highscores.accdb'";
            myconn = new OleDbConnection(connectionString);
            myconn.Open();
            MyCmd = new OleDbCommand(query, myconn);
            OleDbDataReader reader = MyCmd.ExecuteReader();
            DataTable table = new DataTable();
            table.Load(reader);
            int intNumArrayRows = 0;//the number of rows in the table
            //this is how you loop through the rows in the datatable
            foreach (DataRow row in table.Rows)
            {
                intNumArrayRows++;
            }
            //loops through all the names in the table
            for (int i = 0; i < intNumArrayRows; i++)
            {
                //if the entered username matches a saved username then boolPreviouslyEnteredUser is set to true
                if (txtboxUsername.Text == table.Rows[i][0].ToString())
                {
                    // This field is only ever set to true here. The caller is responsible for
                    // resetting it.
                    boolPreviouslyEnteredUser = true;
                }
            }
            reader.Close();//closes the reader
            MyCmd.Dispose();//disposes the command
            myconn.Close();//closes connection to the database
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The form is closed before Form1 is shown. btnSubmit_Click does the same two steps in
            // the opposite order.
            Close();
            Form1 frm1 = new Form1();
            frm1.Show();
        }
    }
}
