using System;
using System.Drawing;
using System.Windows.Forms;

namespace TicTacToe
{
    public partial class TicTacToe : Form
    {
        //Button array for the playing field
        private Button[,] playfield = new Button[3, 3];
        private bool xTurn = true;

        public TicTacToe()
        {
            InitializeComponent();
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            pnlStart.Visible = false;
            pnlGame.Visible = true;

            // pnlStart is never shown again here, so the board is built only once.
            generatePlayfield();
        }

        /// <summary>
        /// generates the playing field with 9 buttons
        /// </summary>
        private void generatePlayfield()
        {
            //defining the position
            int x = 20;
            int y = 55;
            int size = 100;

            //initializing the buttons
            for (int i = 0; i <= playfield.GetUpperBound(0); i++)
            {
                // Inner loop moves down, so playfield[i, j] is column i, row j.
                for (int j = 0; j <= playfield.GetUpperBound(1); j++)
                {
                    Button newButton = new Button();

                    newButton.Width = size;
                    newButton.Height = size;
                    newButton.Click += new EventHandler(btn_Click);
                    newButton.Location = new Point(x, y);
                    newButton.BackColor = Color.Honeydew;
                    newButton.Text = "";
                    newButton.Tag = new Point(i, j);
                    newButton.Name = " ";

                    pnlGame.Controls.Add(newButton);
                    y += size + 10;

                    playfield[i, j] = newButton;
                }
                x += size + 10;
                // Reset to the top for the next column.
                y = 55;
            }
        }

        /// <summary>
        /// Checks if a player has won
        /// </summary>
        private bool CheckWin()
        {
            //Lines from top to bottom
            for (int x = 0; x < 3; x++)
            {
                if (playfield[x, 0].Text != "" && playfield[x, 0].Text == playfield[x, 1].Text && playfield[x, 1].Text == playfield[x, 2].Text)
                    return true;
            }

            //Lines from left to right
            for (int y = 0; y < 3; y++)
            {
                if (playfield[0, y].Text != "" && playfield[0, y].Text == playfield[1, y].Text && playfield[1, y].Text == playfield[2, y].Text)
                    return true;
            }

            //Diagonal lines
            if (playfield[0, 0].Text != "" && playfield[0, 0].Text == playfield[1, 1].Text && playfield[1, 1].Text == playfield[2, 2].Text)
                return true;
            else if (playfield[0, 2].Text != "" && playfield[0, 2].Text == playfield[1, 1].Text && playfield[1, 1].Text == playfield[2, 0].Text)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks if the game ends in a draw
        /// </summary>
        private bool CheckDraw()
        {
            foreach (var button in playfield)
            {
                if (button.Text == "")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Main function of the game.
        /// Alternates between "X" and "O"
        /// Checks afterwards if a player has won, or with CheckDraw() if the game is a draw
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            //Declares which button has been clicked
            Button button = sender as Button;

            // Clicks on an occupied cell are ignored and do not use up the turn.
            if (button.Text != "")
                return;

            button.Text = xTurn ? "X" : "O";
            // The turn flips before the win check, but button.Text still holds the mover's mark,
            // so the message names the winner.
            xTurn = !xTurn;

            // Win is checked before draw, so a ninth move that completes a line counts as a win.
            if (CheckWin())
            {
                MessageBox.Show(button.Text + " hat gewonnen!");
                ResetBoard();
            }
            else if(CheckDraw())
            {
                MessageBox.Show("Unentschieden!");
                ResetBoard();
            }
        }

        private void ResetBoard()
        {
            foreach (var button in playfield)
            {
                button.Text = "";
            }
            // X always starts each new round.
            xTurn = true;
        }
    }
}
