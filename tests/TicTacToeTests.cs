/*
 * Drives a TicTacToe form through xUnit tests by clicking its buttons in code and checking cell
 * texts and the messages it shows. Each test gets a new form, shown in the constructor and closed
 * in Dispose. StartGame must run first: it clicks the start button and maps the game panel's
 * buttons into a column-row grid. Play then clicks cells in order while a timer closes any message
 * box that opens and captures its text for the assertions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TicTacToe.Tests
{
    public class TicTacToeTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so every test starts with its own fresh form.
        /// </summary>
        private readonly TicTacToe form = new TicTacToe();

        public TicTacToeTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
        }

        /// <summary>
        /// Clicks "Start Game" and returns the board's buttons by their place: [column, row]
        /// </summary>
        private Button[,] StartGame()
        {
            ((Button)form.Controls.Find("btnStart", true)[0]).PerformClick();
            Button[,] cells = new Button[3, 3];
            foreach (Button button in form.Controls["pnlGame"].Controls)
            {
                // Each button's Tag holds its place as a Point; X indexes the column and Y the
                // row.
                Point place = (Point)button.Tag;
                cells[place.X, place.Y] = button;
            }
            return cells;
        }

        /// <summary>
        /// Clicks the cells given as "column row" pairs, e.g. "00 11",
        /// closes the message box a click shows and returns the text of the last one, or null
        /// </summary>
        private string Play(Button[,] cells, string moves)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // loop of a message box that blocks PerformClick.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the game form is taken as the box.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                if (box == null)
                    return;
                // Reads the box's non-public instance field msgbox_text by reflection as the
                // message.
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            foreach (string move in moves.Split(' '))
            {
                // Reset on each move so the result reflects only the last click; a move that shows
                // no box leaves null.
                message = null;
                timer.Start();
                // The digits become indexes, so "12" clicks cells[1, 2], column 1, row 2.
                cells[move[0] - '0', move[1] - '0'].PerformClick();
                timer.Stop();
            }
            timer.Dispose();
            return message;
        }

        private static void AssertEmpty(Button[,] cells)
        {
            Assert.All(cells.Cast<Button>(), cell => Assert.Equal("", cell.Text));
        }

        [Fact]
        public void StartGameShowsEmptyBoard()
        {
            Button[,] cells = StartGame();

            Assert.False(form.Controls["pnlStart"].Visible);
            Assert.True(form.Controls["pnlGame"].Visible);
            Assert.Equal(9, form.Controls["pnlGame"].Controls.Count);
            AssertEmpty(cells);
        }

        [Fact]
        public void MovesAlternateAndOccupiedCellIsIgnored()
        {
            Button[,] cells = StartGame();

            // The second click on 00 must change nothing, so O's turn carries over to 10.
            Play(cells, "00 00 10");

            Assert.Equal("X", cells[0, 0].Text);
            Assert.Equal("O", cells[1, 0].Text);
        }

        [Theory]
        [InlineData("00 10 01 11 02", "X hat gewonnen!")]    // column
        [InlineData("00 01 10 11 20", "X hat gewonnen!")]    // row
        [InlineData("00 10 11 20 22", "X hat gewonnen!")]    // diagonal
        [InlineData("00 20 10 11 22 02", "O hat gewonnen!")] // other diagonal, completed by O
        public void LineOfThreeWinsAndBoardClears(string moves, string expected)
        {
            Button[,] cells = StartGame();

            Assert.Equal(expected, Play(cells, moves));

            // After a win the board is emptied and the next move is X again.
            AssertEmpty(cells);
            Play(cells, "11");
            Assert.Equal("X", cells[1, 1].Text);
        }

        [Fact]
        public void FullBoardWithoutLineIsDraw()
        {
            Button[,] cells = StartGame();

            // X takes 00 20 01 12 22 and O takes 10 11 21 02, so neither player completes a line.
            Assert.Equal("Unentschieden!", Play(cells, "00 10 20 11 01 21 12 02 22"));
            AssertEmpty(cells);

            // a ninth move that completes a line is a win, not a draw
            Assert.Equal("X hat gewonnen!", Play(cells, "00 10 20 01 11 21 12 02 22"));
        }
    }
}
