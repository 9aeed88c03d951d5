/*
 * Runs the built game as a separate process for each test, writes a whole script of answers to it
 * in one go and checks what it printed by substring or by how often a text appears. Play is the
 * only way a test reaches the game. Count turns repeated prompts or messages into numbers, so a
 * test can tell how many times a part ran or the game restarted. No state is shared, since every
 * call starts a fresh process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MidevielRPG.Tests
{
    // Plays the built game as a player does: answers on its standard input, what it prints on its standard output.
    // Every script ends where the game ends by itself: "stop" to "is this correct?", "wait" to bow master lee (no such choice), or endgame's two Enters.
    public class GameTests
    {
        /// <summary>
        /// Each time this prompt appears, character creation has begun again, so counting it counts
        /// starts and restarts.
        /// </summary>
        const string NamePrompt = "Please enter in the name you choose for you charecter";

        static string Play(params string[] answers)
        {
            // The game's dll is expected in the same folder as the test assembly and is run
            // through the dotnet host.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "MidevielRPG.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            using var game = Process.Start(start);
            // Every answer, including the last, ends with a newline, so an empty string is a bare
            // Enter.
            game.StandardInput.Write(string.Join("\n", answers) + "\n");
            // Closing input means a read past the script meets end of input instead of waiting for
            // more.
            game.StandardInput.Close();
            // Output is read to the end before waiting for exit, so the game cannot block on a
            // full output pipe while the test waits for it.
            string output = game.StandardOutput.ReadToEnd();
            Assert.True(game.WaitForExit(30000));
            // A nonzero exit code fails the test even when the expected text was printed.
            Assert.Equal(0, game.ExitCode);
            return output;
        }

        /// <summary>
        /// Splitting gives one more piece than there are matches: "a x a" split on "a" gives three
        /// pieces, so the count is 2.
        /// </summary>
        static int Count(string output, string text) => output.Split(text).Length - 1;

        [Fact]
        public void CharacterCreationEchoesAnswersAsksAgainOnNoAndGoesOnOnYes()
        {
            // "no" at the confirmation asks for the name again, hence two prompts, and "YES" in
            // capitals must still be accepted.
            string output = Play("Ann", "female", "no", "Bob", "male", "YES", "club");
            Assert.Contains("Name: Ann", output);
            Assert.Contains("Gender: female", output);
            Assert.Equal(2, Count(output, NamePrompt));
            Assert.Contains("Name: Bob", output);
            Assert.Contains("To begin, would you like a stone sword", output);
        }

        [Fact]
        public void SwordPathBeatsTheTrialThenFightAndDropEachEndThePartAndRestart()
        {
            string output = Play(
                "Ann", "female", "yes", "sword", "", "normal", "", "normal", "", "", "special", "", "", "",
                "Ann", "female", "yes", "Stone Sword", "", "special", "", "", "special", "", "", "fight", "", "", "",
                "Ann", "female", "yes", "sword", "", "special", "", "", "special", "", "", "Drop", "", "",
                "Ann", "female", "stop");
            Assert.Contains("You have beaten the Trial", output);
            Assert.Equal(2, Count(output, "you must kill the King of the orcs!"));
            // Three plays through the part each restart character creation, and the final "stop"
            // run adds the fourth prompt.
            Assert.Equal(4, Count(output, NamePrompt));
        }

        [Theory]
        [InlineData("Thank you for playing a ZALSABEX game", "Ann", "female", "yes", "axe", "", "special", "", "special", "", "", "", "", "")]
        [InlineData("Your special attack is 'Multi-shot'", "Ann", "female", "yes", "stone axe", "", "special", "", "normal", "special", "", "", "", "", "wait")]
        public void AxePathBeatsTheAppleTreeOrcThenEndsOrGoesOnToBowMasterLee(string expected, params string[] answers)
        {
            // The answers after the expected text arrive here through the params array.
            string output = Play(answers);
            Assert.Contains("is an orc stealing from the apple tree!", output);
            Assert.Contains(expected, output);
        }

        [Fact]
        public void BowPathGoesThroughTheShedOrcTheDodgeAndTheVillagersOrcToEndgame()
        {
            string output = Play("Ann", "female", "yes", "bow", "", "special", "", "normal", "normal", "yes", "dodge", "Forest", "Help", "Special", "", "", "", "");
            Assert.Contains("a stone club have been added to your inventory", output);
            Assert.Contains("you dodged bow master lees attack!", output);
            Assert.Contains("Heres your reward 100 gold!", output);
            Assert.Contains("Thank you for playing a ZALSABEX game", output);
        }

        [Fact]
        public void DeathRestartsTheGameOrBowMasterLeesFight()
        {
            string output = Play(
                "Ann", "female", "yes", "sword", "", "normal", "", "special", "",
                "Ann", "female", "yes", "wooden bow", "", "special", "", "normal", "normal", "yes", "dodge", "forest", "help", "Normal", "",
                "", "normal", "",
                "", "wait");
            Assert.Contains("Sensei nashimugi delt 5 damage, killing you!", output);
            Assert.Equal(2, Count(output, NamePrompt));
            Assert.Contains("your opponent delt 25 damage! killing you!", output);
            Assert.Contains("bow master lee deals 17 damage, killing you", output);
            Assert.Equal(3, Count(output, "Your special attack is 'Multi-shot'"));
        }

        [Fact]
        public void TheStoneClubTakesYesOrNoAndAnythingElseRestartsTheGame()
        {
            string output = Play(
                "Ann", "female", "yes", "bow", "", "special", "", "normal", "normal", "No", "Dodge", "keep training",
                "", "special", "", "normal", "normal", "Yes", "dodge", "keep training",
                "", "special", "", "normal", "normal", "nope", "", "Ann", "female", "stop");
            Assert.Equal(2, Count(output, "You take the tools and give them to bow master lee"));
            // Only the "Yes" answer adds the club, while both "Yes" and "No" hand over the tools.
            Assert.Equal(1, Count(output, "a stone club have been added to your inventory"));
            Assert.Equal(2, Count(output, "you dodged bow master lees attack!"));
            Assert.Equal(3, Count(output, "Your special attack is 'Multi-shot'"));
            Assert.Contains("sorry but we could not understand your entry", output);
            Assert.Equal(2, Count(output, NamePrompt));
        }
    }
}
