/*
 * Drives the submit panel against a real database file. The constructor gives each test a fresh
 * copy, makes its folder current and opens the panel with SubmitHighscore. Each test then types a
 * username and clicks Submit through Answer to catch the message box text. It then reads ScoreData
 * straight through SQLite to see what the game stored there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BubbleShooter16._10._18;
using Mono.Data.Sqlite;
using Xunit;

namespace BubbleShooter.Tests
{
    // Each test works on its own copy of the shipped Highscores.accdb, in the current folder as the program finds it.
    public class HighscoreTests : Game
    {
        public HighscoreTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Highscores.accdb"), Path.Combine(folder, "Highscores.accdb"));
            // Rows opens Highscores.accdb by a relative path, so it reads this copy only while
            // this folder is current.
            Environment.CurrentDirectory = folder;
            game.SubmitHighscore();
        }

        static List<string> Rows(string insert = null)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=Highscores.accdb"))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                // Given an insert, the statement runs through the reader and the caller ignores
                // the empty list. Otherwise each row comes back as name and score joined by a
                // space, so Player1 with 0 gives "Player1 0".
                command.CommandText = insert ?? "select username || ' ' || score from ScoreData";
                List<string> rows = new List<string>();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        rows.Add(reader.GetString(0));
                    }
                }
                return rows;
            }
        }

        string Submit(string username)
        {
            Field<TextBox>("txtboxUsername").Text = username;
            // PerformClick runs the submit handler inside Answer, so the message box that the
            // handler raises is closed and its text returned.
            return Answer(Field<Button>("btnSubmit").PerformClick);
        }

        void AssertBackAtTheMenu()
        {
            Assert.True(game.IsDisposed);
            Assert.Contains(Application.OpenForms.OfType<Form1>(), menu => menu.Visible);
        }

        [Fact]
        public void NewUsernameIsSavedWithTheScore()
        {
            Assert.StartsWith("Highscore Saved!", Submit("Player1"));
            Assert.Equal(new[] { "Player1 0" }, Rows());
            AssertBackAtTheMenu();
        }

        [Fact]
        public void InvalidUsernamesAreRefused()
        {
            // An empty name, two letters, eleven letters and a name with punctuation are each
            // refused; nothing is stored and the game stays open.
            foreach (string username in new[] { "", "ab", "abcdefghijk", "ab!c" })
            {
                Assert.Equal("Invalid Username!", Submit(username));
            }
            Assert.Empty(Rows());
            Assert.True(game.Visible);
        }

        [Fact]
        public void UsernameEnteredBeforeIsRefusedThenAnotherSaves()
        {
            Rows("insert into ScoreData values ('Player1', '40')");
            Assert.StartsWith("Username has already been entered before!", Submit("Player1"));
            Assert.Equal(new[] { "Player1 40" }, Rows());
            Assert.StartsWith("Highscore Saved!", Submit("Player2"));
            Assert.Equal(new[] { "Player1 40", "Player2 0" }, Rows());
        }

        [Fact]
        public void ExitGoesBackToTheMenu()
        {
            Field<Button>("btnExit").PerformClick();
            AssertBackAtTheMenu();
        }
    }
}
