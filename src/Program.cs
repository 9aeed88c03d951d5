/*
 * Runs a console text adventure: the player types a name and gender, confirms them, picks one of
 * three weapons, and then answers a chain of prompts whose branches print scripted fight and story
 * text. StartApp handles setup and the sword and axe storylines. The bow storyline is in
 * WoodenBow, which is reached from the bow choice or later from the axe storyline, and receives
 * the name typed at setup. Hit points and levels are never stored: every number shown is fixed
 * text chosen by the branch taken. A restart is a new nested call to StartApp or WoodenBow. Except
 * at the club prompt, an answer that matches no branch lets each pending call return to Main, and
 * the program ends.
 */
using System;
using System.Linq;

namespace MidevielRPG
{
    /// <summary>
    /// Holds the whole game as static methods with no fields, so the only state passed between
    /// steps is the player's name and confirmation, handed to WoodenBow as arguments.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The command-line arguments are never read; starting the game is the entry point's only
        /// job.
        /// </summary>
        static void Main(string[] args)
        {
            // When StartApp finally returns, whether through a finished storyline, endgame or
            // unmatched input, Main returns too and the process exits.
            StartApp();
        }


        /// <summary>
        /// Walks the player through character setup and the first weapon choice, then runs the
        /// sword or axe storyline inline. The bow choice is handed to WoodenBow. Restarts call this
        /// method again from inside itself, so each restart adds a call that unwinds only when the
        /// program ends.
        /// </summary>
        private static void StartApp()
        {
            // Clearing first means a restart from a death screen starts on an empty console rather
            // than below the old text.
            Console.Clear();
            Console.WriteLine("Welcome to pelvavio's Mideival RPG! Part 1: the orc invasion");
            Console.WriteLine("If you would like to download a tutorial, goto http://www.orc-invasion-games.example/");
            Console.WriteLine("Please enter in the name you choose for you charecter");
            // The name is kept for later prompts: the axe storyline prints it and passes it to
            // WoodenBow, which greets the player by it. The gender is only echoed back once.
            string userCharName = Console.ReadLine();
            Console.WriteLine("Please enter in the gender you choose for your charecter");
            string userCharGender = Console.ReadLine();
            Console.WriteLine("Name: " + userCharName);
            Console.WriteLine("Gender: " + userCharGender);
            Console.WriteLine("is this correct?");
            // The answer is compared in lowercase, so "YES" and "Yes" both count, but any extra
            // spaces or other words do not match.
            string correction = Console.ReadLine();
            // Only "yes" goes on to the weapon choice. Only "no" repeats setup, in the else
            // branch; anything else ends the game.
            if (correction.ToLower() == "yes")
            {
                Console.Clear();
                Console.WriteLine("To begin, would you like a stone sword(dps=2.5, speed=0.5 seconds)?");
                Console.WriteLine("would you like a stone axe(dps=7.25, speed=2.0 seconds)?");
                Console.WriteLine("Or would you like a wooden bow(dps 5.0, speed=0.5)?");
                // Each weapon branch accepts either its full name or a single word, such as "stone
                // sword" or "sword", in any letter case.
                string wepCHOICE = Console.ReadLine();
                if (wepCHOICE.ToLower() == "stone sword" || wepCHOICE.ToLower() == "sword")
                {
                    Console.Clear();
                    Console.WriteLine("Your special attack is 'Slice 'n' Dice'");
                    Console.ReadLine();
                    Console.WriteLine("Your first quest is beat your trainer, Sensei nashimugi in a battle");
                    Console.WriteLine("FIGHT! you have 10hp and 5mp");
                    Console.WriteLine("Your opponent has 2000hp and 5600mp, you must get him down to");
                    Console.WriteLine("1996hp");
                    Console.WriteLine("Do you choose 'normal' attack or 'special' attack?");
                    // The same lowercase exact-match rule as the confirmation applies to every
                    // "normal" and "special" prompt below. Any other text falls through every
                    // branch.
                    string useCHOICE = Console.ReadLine();
                    // In the sword storyline "normal" leads to a low-health path where the player
                    // must choose twice more. "special" wins the trainer fight at once and moves
                    // on with higher stats.
                    if (useCHOICE.ToLower() == "normal")
                    {
                        Console.Clear();
                        Console.WriteLine("You delt 3 damage! Sensei nashimugi has 1997hp left!");
                        Console.WriteLine("Sensei nashimugi delt 7 damage! you have 3hp left!");
                        Console.ReadLine();
                        Console.WriteLine("Your health is critical, choose your attack carefuly");
                        Console.WriteLine("'normal' or 'special'?");
                        // On this path a second "normal" wins the trainer fight and "special" ends
                        // in death. The printed damage and the 1982hp remaining are literal text,
                        // not results of subtracting from 2000.
                        string normalOrSpecialCHOICE = Console.ReadLine();
                        if (normalOrSpecialCHOICE.ToLower() == "normal")
                        {
                            Console.Clear();
                            Console.WriteLine("CRITICAL HIT! you delt 15 damage! Sensei nashimugi has 1982hp, YOU WIN!");
                            Console.WriteLine("your now level 2!");
                            Console.ReadLine();
                            Console.WriteLine("Sensei nashimugi sais: 'Great job! you have learned the ways of the ninja!'");
                            Console.WriteLine("'I know request of you a new quest!'");
                            Console.WriteLine("'Please gather the magic blue goo from my pet goo!");
                            Console.WriteLine("Please move into the farm outside!");
                            Console.ReadLine();
                            Console.WriteLine("As you walk into the farm outside, you notice a large orc stealing the cage");
                            Console.WriteLine("that holds the goo pet!");
                            Console.WriteLine("FIGHT! you have 3hp and 5mp! CRITICAL HEALTH be carful!");
                            Console.WriteLine("The orc has 12hp and 0mp, but has 2 Minor mp potions");
                            Console.WriteLine("Would you like to use 'normal' or 'special'?");
                            // At 3hp only "special" beats the orc. "normal" prints a death and
                            // restarts from setup.
                            string orcCHOICE = Console.ReadLine();
                            if (orcCHOICE.ToLower() == "normal")
                            {
                                Console.Clear();
                                Console.WriteLine("MISS! you delt 0 damage!");
                                Console.WriteLine("Orc delt 20 damage with his Iron Axe, killing you! oh no your dead!");
                                Console.WriteLine("thanks for playing the trial for Part 1!");
                                Console.WriteLine("if you would like to restart press enter");
                                Console.ReadLine();
                                // A restart after death re-enters StartApp from inside the current
                                // call, so the player must type the name, gender and weapon again.
                                StartApp();
                            }
                            else if (orcCHOICE.ToLower() == "special")
                            {
                                Console.Clear();
                                Console.WriteLine("'SLICE N DICE!- 'shing shing' you delt 27 damage! orc has '-15hp'");
                                Console.WriteLine("You killed the orc! LEVEL UP!");
                                Console.WriteLine("your now level 3!");
                                Console.WriteLine("'now you have taken blue goo from the goo mob, and now you must bring it to");
                                Console.WriteLine("Sensei nashimugi");
                                Console.ReadLine();
                                Console.WriteLine("you bring the blue goo to sensei nashimugi!");
                                Console.WriteLine("Sensei nashimugi sais 'Good job my son, i shall grant you your new swift power!");
                                Console.WriteLine("You Earned 'SWIFT DODGE level 1'!");
                                Console.ReadLine();
                                Console.WriteLine("You have beaten the Trial for pelvavio's RPG Part 1: The Orc Invasion");
                                Console.WriteLine("Thanks for playing! you may download more games at http://www.orc-invasion-games.example/");
                                Console.WriteLine("if you would like to restart press enter");
                                Console.ReadLine();
                                // A finished sword storyline on this path does not go to endgame;
                                // it offers a restart from setup instead.
                                StartApp();
                            }
                        }
                        else if (normalOrSpecialCHOICE.ToLower() == "special")
                        {
                            // Choosing "special" here prints a death and restarts from setup, the
                            // same as the other losing branches.
                            Console.Clear();
                            Console.WriteLine("MISS, you delt 0 damage! You have 0mp left!");
                            Console.WriteLine("Sensei nashimugi delt 5 damage, killing you! oh no your dead!");
                            Console.WriteLine("thanks for playing the trial for Part 1!");
                            Console.WriteLine("Press enter to restart");
                            Console.ReadLine();
                            StartApp();
                        }


                    }
                    else if (useCHOICE.ToLower() == "special")
                    {
                        // A special attack on the first prompt skips the low-health fight and
                        // starts the orc fight at 20hp and 15mp. This is the only sword route that
                        // reaches the final scene with the dying sensei.
                        Console.Clear();
                        Console.WriteLine("'SLICE N DICE-'shing shing' You delt 12 damage! Sensei nashimugi has 1988hp left!");
                        Console.WriteLine("You win! you have earned acheivment: 'FAST KILL!'");
                        Console.WriteLine("Your now level 3! your hp is now 20, your mp is now 15!");
                        Console.ReadLine();
                        Console.WriteLine("Sensei nashimugi sais: 'Great job! you have learned the ways of the ninja!'");
                        Console.WriteLine("'I now request of you a new quest!'");
                        Console.WriteLine("'Please gather the magic blue goo from my pet goo!");
                        Console.WriteLine("Please move into the farm outside!");
                        Console.ReadLine();
                        Console.WriteLine("As you walk into the farm outside, you notice a large orc stealing the cage");
                        Console.WriteLine("that holds the goo pet!");
                        Console.WriteLine("FIGHT! you have 20hp and 15mp!");
                        Console.WriteLine("The orc has 20hp and 0mp, but has 2 Minor mp potions");
                        Console.WriteLine("Would you like to use 'normal' or 'special'?");
                        // As on the low-health path, only "special" beats the orc. "normal" dies
                        // and restarts from setup.
                        string orcCHOICE = Console.ReadLine();
                        if (orcCHOICE.ToLower() == "normal")
                        {
                            Console.Clear();
                            Console.WriteLine("MISS! you delt 0 damage!");
                            Console.WriteLine("Orc delt 20 damage with his Stone Mace, killing you! oh no your dead!");
                            Console.WriteLine("thanks for playing the Trial for pelvavio's RPG Part 1: The Orc Invasion!");
                            Console.WriteLine("Press enter to restart!");
                            Console.ReadLine();
                            StartApp();
                        }
                        else if (orcCHOICE.ToLower() == "special")
                        {
                            Console.Clear();
                            Console.WriteLine("'SLICE N DICE!- 'shing shing' you delt 27 damage! orc has '-15hp'");
                            Console.WriteLine("You killed the orc! LEVEL UP!");
                            Console.WriteLine("your now level 4!");
                            Console.WriteLine("'now you have taken blue goo from the goo mob, and now you must bring it to");
                            Console.WriteLine("Sensei nashimugi");
                            Console.ReadLine();
                            Console.WriteLine("you bring the blue goo to sensei nashimugi!");
                            Console.WriteLine("Sensei nashimugi sais 'Good job my son, i shall grant you your new swift power!");
                            Console.WriteLine("You Earned 'SWIFT DODGE level 1'!");
                            Console.ReadLine();
                            // The screen is cleared before the last scene so the final choice
                            // starts on a fresh page.
                            Console.Clear();
                            Console.WriteLine("Sensei nashimugi sais 'I wish for you to try your new abilite'");
                            Console.WriteLine("but before i train in in the arts of swift... i have grave news");
                            Console.WriteLine("I am dieing my son, of age... Let us train, one last time");
                            Console.WriteLine("FIGHT! you have 25 hp and 25 mp");
                            Console.WriteLine("Your oppenent has a debuf of 1500 hp an is near death");
                            Console.WriteLine("Would you like to 'fight'? or 'Drop' your weapons and bring your sensei to a medic?");
                            // The choice is matched in lowercase inside the switch, so "Fight" and
                            // "DROP" select the cases below.
                            string fightORdrop = Console.ReadLine();
                            // The switch has no default case. Any answer other than "fight" or
                            // "drop" leaves it, and because nothing follows in StartApp, the game
                            // ends with no restart.
                            switch (fightORdrop.ToLower())
                            {
                                // Both cases print the same death and ending text and then restart
                                // from setup. The "fight" case prints two extra lines first, in
                                // which the player takes the sensei to the medic after all.
                                case "fight":
                                    Console.WriteLine("As you realize how weak your sensei is... you decide to after all");
                                    Console.WriteLine("Take him to the medic");
                                    Console.ReadLine();
                                    Console.WriteLine("Sensei sais 'ai, my son... you have learned the ways of the ninja");
                                    Console.WriteLine("And i have tought you well, but... a.Las' i cannot teach you anymore");
                                    Console.WriteLine("For i am dieing... My last words are... Kill.. The orc ki.. UH! aaaaah");
                                    Console.WriteLine("As you feel the life drag out of your sensei's body, you start to cry.");
                                    Console.WriteLine("Your sensei is dead, your father... is dead! and now you must kill what you thought he said to");
                                    Console.WriteLine("be a king, for later he realized, he was far to right.");
                                    Console.ReadLine();
                                    Console.WriteLine("Thanks for playing MedievialRPG part1: The Orc Invasion. you now know you must");
                                    Console.WriteLine("you must kill the King of the orcs!");
                                    Console.WriteLine("If you would like to continue the story, please buy the part 2 or this 3 part trilogy");
                                    Console.WriteLine("MedievalRPG Part2: The Orc Massecare at http://www.orc-invasion-games.example/");
                                    Console.WriteLine("Press enter to restart");
                                    Console.ReadLine();
                                    StartApp();
                                    // This break is reached only after the nested StartApp
                                    // returns, which happens once the player's later run ends. The
                                    // outer call then also returns.
                                    break;
                                // Apart from those two opening lines, this case repeats the
                                // "fight" ending word for word. A change to one ending must be
                                // made in both cases to keep them the same.
                                case "drop":
                                    Console.WriteLine("Sensei sais 'ai, my son... you have learned the ways of the ninja");
                                    Console.WriteLine("And i have tought you well, but... a.Las' i cannot teach you anymore");
                                    Console.WriteLine("For i am dieing... My last words are... Kill.. The orc ki.. UH! aaaaah");
                                    Console.WriteLine("As you feel the life drag out of your sensei's body, you start to cry.");
                                    Console.WriteLine("Your sensei is dead, your father... is dead! and now you must kill what you thought he said to");
                                    Console.WriteLine("be a king, for later he realized, he was far to right.");
                                    Console.ReadLine();
                                    Console.WriteLine("Thanks for playing MedievialRPG part1: The Orc Invasion. you now know you must");
                                    Console.WriteLine("you must kill the King of the orcs!");
                                    Console.WriteLine("If you would like to continue the story, please buy the part 2 or this 3 part trilogy");
                                    Console.WriteLine("MedievalRPG Part2: The Orc Massecare at http://www.orc-invasion-games.example/");
                                    Console.WriteLine("Press enter to restart");
                                    Console.ReadLine();
                                    StartApp();
                                    break;
                            }


                        }

                    }
                }
                else if (wepCHOICE.ToLower() == "stone axe" || wepCHOICE.ToLower() == "axe")
                {
                    // The axe storyline uses armor points instead of mana in its text and has its
                    // own trainer. Its ends can either hand over to the bow storyline or finish
                    // through endgame.
                    Console.Clear();
                    Console.WriteLine("Your special attack is 'Head Chop'");
                    Console.ReadLine();
                    Console.WriteLine("Your first quest is to beat your trainer, Battle Master nar' in a battle");
                    Console.WriteLine("FIGHT! You have 10hp and 0mp");
                    Console.WriteLine("Your opponent has 2000hp and 7645ap(armor points) but has 0mp");
                    Console.WriteLine("Get him down to 1980 to win");
                    Console.WriteLine("Would you like to use your 'normal' attack or 'special' attack?");
                    // Against the axe trainer "normal" always dies, even though it prints a
                    // critical hit. Only "special" wins and leads to the orc fight.
                    string normalORspecCHOICE = Console.ReadLine();
                    if (normalORspecCHOICE.ToLower() == "normal")
                    {
                        Console.Clear();
                        Console.WriteLine("CRITICAL HIT! you delt 15 damage! Battle Master nar' has 1985hp left");
                        Console.WriteLine("Battle Master nar' has 7640ap left");
                        Console.WriteLine("Battle Master nar' deals 27 damage, killing you, Oh No, your dead!");
                        Console.WriteLine("Thanks for playing Trial for pelvavio's Mideviel RPG Part 1: The Orc Invasion");
                        Console.WriteLine("press enter to restart");
                        Console.ReadLine();
                        // Like the sword deaths, losing here restarts from setup rather than from
                        // the axe trainer fight.
                        StartApp();
                    }
                    else if (normalORspecCHOICE.ToLower() == "special")
                    {
                        Console.Clear();
                        Console.WriteLine("CRITICAL HIT! you delt 40 damage! Battle master nar' has 1960hp left");
                        Console.WriteLine("You win! LEVEL UP! you also earned the acheivment: 'FAST KILL'");
                        Console.WriteLine("you are now level 3!");
                        Console.WriteLine("Battle Master nar' says 'Good Job my son, you are learning the ways of");
                        Console.WriteLine("the warrior! now, your 2nd quest:go grab me an apple from the tree outside.");
                        Console.ReadLine();
                        Console.WriteLine("As you walk torwards the apple tree, you realize that there");
                        Console.WriteLine("is an orc stealing from the apple tree!");
                        Console.WriteLine("FIGHT! you have 20hp and 5ap but have 0mp");
                        Console.WriteLine("your opponent has 15 hp and 10 ap but has 0mp");
                        Console.WriteLine("do you choose 'normal' or 'special'?");
                        // Both answers can win the orc fight, but they lead to different endings.
                        // "special" wins at once and ends through endgame. "normal" needs another
                        // "special" and then goes on to the bow trainer.
                        string normalORspecCHOICEORCMOB = Console.ReadLine();
                        if (normalORspecCHOICEORCMOB.ToLower() == "normal")
                        {
                            Console.Clear();
                            Console.WriteLine("you delt 9 damage! the orc has 7hp and 7ap left");
                            Console.WriteLine("orc delt 5 damage with his iron mace! you have 16hp and 9ap left");
                            Console.WriteLine("'normal' or 'special'?");
                            // Only "special" wins on this second turn. "normal" prints a death and
                            // restarts from setup.
                            string normalORspecCHOICEORCMOBnormORspec = Console.ReadLine();
                            if (normalORspecCHOICEORCMOBnormORspec.ToLower() == "normal")
                            {
                                Console.Clear();
                                Console.WriteLine("MISS! you delt 0 damage!");
                                Console.WriteLine("orc made a CRITICAL HIT! he delt 25 damage! killing you!");
                                Console.WriteLine("Oh no your dead! press enter to restart");
                                Console.ReadLine();
                                StartApp();
                            }
                            else if (normalORspecCHOICEORCMOBnormORspec.ToLower() == "special")
                            {
                                Console.Clear();
                                Console.WriteLine("CRITICAL HIT! you delt 30 damage! the orc has -23hp left");
                                Console.WriteLine("YOU WIN! LEVEL UP!");
                                Console.WriteLine("You are now level 4!");
                                Console.WriteLine("now you have picked up an apple from the tree and now");
                                Console.WriteLine("you must bring it to battle master nar'!");
                                Console.ReadLine();
                                Console.WriteLine("Battle Master Nar' sais 'good job, you are succeeding in your abilities!");
                                Console.WriteLine("You have learned all the needed ways of the warrior, i now grant you your new swift ability");
                                Console.WriteLine("YOU EARNED SWIFT DODGE!");
                                Console.ReadLine();
                                Console.WriteLine(userCharName + ", You are so well trained i am going to send you to your new master");
                                Console.WriteLine("Bow Master Lee, he is a bow master, he will give you your bow and teach new bow abilities");
                                Console.ReadLine();
                                // Hands over to the bow storyline with the name typed at setup, so
                                // the bow trainer greets the same player. WoodenBow does not ask
                                // for setup details again.
                                WoodenBow(userCharName, correction);
                            }

                        }
                        else if (normalORspecCHOICEORCMOB.ToLower() == "special")
                        {
                            // Unlike the other branches, this one does not clear the screen first,
                            // so the win text appears below the fight prompt.
                            Console.WriteLine("CRITICAL HIT! you delt 30 damage! the orc has -23hp left");
                            Console.WriteLine("YOU WIN! LEVEL UP!");
                            Console.WriteLine("You are now level 4!");
                            Console.WriteLine("now you have picked up an apple from the tree and now");
                            Console.WriteLine("you must bring it to battle master nar'!");
                            Console.ReadLine();
                            Console.WriteLine("Battle Master Nar' sais 'good job, you are succeeding in your abilities!");
                            Console.WriteLine("You have learned all the needed ways of the warrior, i now grant you your new swift ability");
                            Console.WriteLine("YOU EARNED SWIFT DODGE!");
                            Console.ReadLine();
                            Console.WriteLine(userCharName + ", I am afraid to tell you this but... im dieing");
                            Console.WriteLine("Im going to die today... dont let my death be in vein");
                            Console.WriteLine("I want you to kill the orc kin... UHK aahahhhhh.....");
                            Console.WriteLine("Your holding the carcaas of your dead master, your father.");
                            Console.WriteLine("you have one thing on your mind right now... kill the orc king");
                            Console.ReadLine();
                            // After endgame returns, nothing more runs in StartApp, so the program
                            // ends once endgame has read its input.
                            endgame();
                        }
                    }
                }
                else if (wepCHOICE.ToLower() == "wooden bow" || wepCHOICE.ToLower() == "bow")
                {
                    // Choosing the bow skips straight to WoodenBow, which runs the bow storyline
                    // from the trainer fight onward.
                    WoodenBow(userCharName, correction);
                }
            }
            else
            {
                // Only an explicit "no" repeats setup. Any other answer besides "yes" matches
                // neither branch, and StartApp returns without a message.
                if (correction.ToLower() == "no")
                {
                    Console.Clear();
                    // The clear here is followed by another clear at the start of StartApp, so the
                    // restart always begins on an empty console.
                    StartApp();
                }
            }
        }
        /// <summary>
        /// Runs the bow storyline: trainer fight, orc ambush, club pickup, dodge test and the
        /// forest choice. Deaths and the "keep training" choice restart this method rather than
        /// StartApp, so the name is kept and setup is not repeated. The only exception is an
        /// unrecognized club answer, which restarts from setup.
        /// </summary>
        private static void WoodenBow(string userCharName, string correction)
        {
            Console.Clear();
            Console.WriteLine("Your special attack is 'Multi-shot'");
            Console.ReadLine();
            Console.WriteLine("Your first quest is beat your trainer, bow master lee in a battle");
            Console.WriteLine("FIGHT, you have 10hp and 0mp");
            Console.WriteLine("Your opponent have 2000hp and 7620ap (armour points) but has 5mp");
            Console.WriteLine("Get him down to 1985hp to win");
            Console.WriteLine("Would you like to use your 'normal' or 'special' attack?");
            // Against the bow trainer only "special" wins. "normal" prints a death and restarts
            // this storyline, not setup.
            string normORspecCHOICE = Console.ReadLine();
            if (normORspecCHOICE.ToLower() == "normal")
            {
                Console.Clear();
                Console.WriteLine("You delt 8 damage! bow master lee has 1992hp left");
                Console.WriteLine("Battle master lee has 7645ap left");
                Console.WriteLine("bow master lee deals 17 damage, killing you, Oh No, your dead!");
                Console.WriteLine("Press enter to restart");
                Console.ReadLine();
                // Calling itself again replays the storyline from the trainer fight with the same
                // name, adding another nested call each time.
                WoodenBow(userCharName, correction);
            }
            else if (normORspecCHOICE.ToLower() == "special")
            {
                Console.Clear();
                Console.WriteLine("CRITICAL HIT! you delt 18 damage! bow master lee has 1982hp left, YOU WIN!");
                Console.WriteLine("LEVEL UP! You earned the acheivment: 'FASTKILL'");
                Console.WriteLine("You are now level 2!");
                Console.WriteLine("Bow master lee sais: good job " + userCharName);
                Console.WriteLine("You are learning the ways of a archer quick");
                Console.WriteLine("now, your second quest is go get my tools from the shed");
                Console.ReadLine();
                Console.Clear();
                Console.WriteLine("as you start walking towards the shed a orc ambushes you");
                Console.WriteLine("FIGHT, you have 15hp, 3ap and 0mp");
                Console.WriteLine("your opponent has 20hp, 5ap and 0mp");
                Console.WriteLine("do you choose 'normal' or 'special'?");
                // In the orc ambush the winning order is reversed compared with the trainer fight:
                // "special" dies here and "normal" survives one turn.
                string orcCHOICE = Console.ReadLine();
                // This branch does not clear the screen, so the death text appears directly under
                // the prompt before the restart clears it.
                if (orcCHOICE.ToLower() == "special")
                {
                    Console.WriteLine("you delt 15 damage! the orc have 5hp left!");
                    Console.WriteLine("your opponent delt 17 damage! killing you!");
                    Console.WriteLine("press enter to restart");
                    Console.ReadLine();
                    WoodenBow(userCharName, correction);
                }
                else if (orcCHOICE.ToLower() == "normal")
                {
                    Console.Clear();
                    Console.WriteLine("MISS! you delt 0 damage!");
                    Console.WriteLine("orc delt 5 damage with his stone club, you have 10hp and 0ap left");
                    Console.WriteLine("do you choose 'normal' or 'special'?");
                    // After the first miss, a second "normal" wins the ambush. Any other answer,
                    // including "special", matches no branch, and the game ends.
                    string normOrSpecCHOICE2 = Console.ReadLine();
                    if (normOrSpecCHOICE2.ToLower() == "normal")
                    {
                        Console.Clear();
                        Console.WriteLine("CRITICAL HIT! you delt 25 damage to the orc!");
                        Console.WriteLine("Win!, the orc have -5hp, 0ap and 0mp");
                        Console.WriteLine("Level up! you are now level 3!");
                        Console.WriteLine("would you like to pick up the orcs stone club?");
                        // This is the only prompt whose unmatched answers get their own message.
                        // Anything other than "yes" or "no" goes to the else branch below.
                        string pickUpClubCHOICE = Console.ReadLine();
                        // Both accepted answers lead to the same story. "yes" only adds the
                        // inventory line, and the club is not kept anywhere afterwards.
                        if (pickUpClubCHOICE.ToLower() == "yes" || pickUpClubCHOICE.ToLower() == "no")
                        {
                            Console.Clear();
                            if (pickUpClubCHOICE.ToLower() == "yes")
                            {
                                Console.WriteLine("a stone club have been added to your inventory");
                            }
                            Console.WriteLine("You take the tools and give them to bow master lee");
                            Console.WriteLine("Bow master lee sais: Thanks " + userCharName);
                            Console.WriteLine("Now i will grant you with a new ability called 'DODGE'");
                            Console.WriteLine("this will let you dodge your opponents attack");
                            Console.WriteLine("try to dodge my attack");
                            Console.WriteLine("type 'dodge'");
                            // Only an exact "dodge", in any letter case, continues the storyline.
                            // Any other answer leaves the nested ifs, and the game ends with no
                            // message.
                            string dodgeORnot = Console.ReadLine();
                            if (dodgeORnot.ToLower() == "dodge")
                            {
                                Console.Clear();
                                Console.WriteLine("Bow master lee attacked you but MISSED!");
                                Console.WriteLine("you dodged bow master lees attack!");
                                Console.WriteLine("good job " + userCharName);
                                Console.WriteLine("now go out in to the forest and fight some orcs i here they are trying to attack the city");
                                Console.WriteLine("Would you like to go to the 'forest' or 'keep training'?");
                                // "forest" goes on to the villager scene. "keep training" replays
                                // this storyline from the trainer fight with the same name.
                                string forestORtraining = Console.ReadLine();
                                if (forestORtraining.ToLower() == "forest")
                                {
                                    Console.Clear();
                                    Console.WriteLine("You walk towards the forest as a man aproaches you.");
                                    Console.WriteLine("villager sais: Help! Help! an orc in attacking my family");
                                    Console.WriteLine("Would you like to 'help' or 'continue'?");
                                    // Only "help" leads on. "continue" and any other answer match
                                    // no branch, so the method returns and the game ends.
                                    string helpORcontinue = Console.ReadLine();
                                    if (helpORcontinue.ToLower() == "help")
                                    {
                                        Console.Clear();
                                        Console.WriteLine("Thank you! so much sir!");
                                        Console.WriteLine("you arrive at the villagers house");
                                        Console.WriteLine("as an orc aproaches you");
                                        Console.WriteLine("FIGHT! you have 20hp 10ap and 5mp");
                                        Console.WriteLine("your opponent have 25hp 15ap and 10mp");
                                        Console.WriteLine("would you like to use 'normal' 'special' or 'dodge'?");
                                        // The prompt also offers "dodge", but no branch handles
                                        // it, so that answer ends the game like any other
                                        // unmatched one.
                                        string villagerOrcCHOICE = Console.ReadLine();
                                        if (villagerOrcCHOICE.ToLower() == "normal")
                                        {
                                            Console.Clear();
                                            Console.WriteLine("MISS! You delt 0 damage!");
                                            Console.WriteLine("your opponent delt 25 damage! killing you!");
                                            Console.WriteLine("Press enter to restart");
                                            Console.ReadLine();
                                            // A death at the villager's house sends the player
                                            // back to the bow trainer fight, not to setup.
                                            WoodenBow(userCharName, correction);
                                        }
                                        else if (villagerOrcCHOICE.ToLower() == "special")
                                        {
                                            Console.Clear();
                                            Console.WriteLine("CRITICAL HIT! you delt 30 damage!");
                                            Console.WriteLine("you win, your opponent have -5hp!");
                                            Console.WriteLine("LEVEL UP! acheivment unlocked 'MASS DAMAGE'");
                                            Console.WriteLine("The villager sais: Thanks for saving my family wwe could have all died!!!");
                                            Console.WriteLine("Heres your reward 100 gold!");
                                            Console.ReadLine();
                                            Console.Clear();
                                            Console.WriteLine("You continue into the forest, you see an old man lying");
                                            Console.WriteLine("on the ground, unconsious but breathing very heavily");
                                            Console.WriteLine("you take him to the nearest medical tent and it turns out");
                                            Console.WriteLine("he had the same name as your father, who you only met once when you where a");
                                            Console.WriteLine("young child... he died 5 minutes after taking him to the tent.");
                                            Console.WriteLine("You hear what you want to beleive to be your father's spirit");
                                            Console.WriteLine("say: 'my son, you must kill who killed me... the orc king!");
                                            Console.ReadLine();
                                            // This is the bow storyline's only way to endgame.
                                            // When endgame returns, the nested calls unwind and
                                            // the program exits.
                                            endgame();
                                        }
                                    }
                                }
                                else if (forestORtraining.ToLower() == "keep training")
                                {
                                    // The restart carries the same name, so training again skips
                                    // setup and replays from the trainer fight.
                                    WoodenBow(userCharName, correction);
                                }
                            }
                        }
                        else
                        {
                            // The else pairs with the yes-or-no check on the club answer. Unlike
                            // every other restart in this method, it goes back to full setup
                            // through StartApp.
                            Console.Clear();
                            Console.WriteLine("sorry but we could not understand your entry, please press enter to restart");
                            Console.ReadLine();
                            // After the nested StartApp returns, WoodenBow has nothing left to do,
                            // so it returns as well.
                            StartApp();
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Prints the closing text and waits for input before returning. It does not exit the
        /// process itself; the program ends once the callers return, because none of them run
        /// anything after calling it.
        /// </summary>
        private static void endgame()
        {
            Console.WriteLine("Thank you for playing a ZALSABEX game");
            Console.WriteLine("if you would like to continue the story");
            Console.WriteLine("Please support us in our development on our website!");
            Console.WriteLine("Press enter to quit the game");
            // Two reads are made back to back, so the player must press Enter twice before the
            // method returns and the game ends.
            Console.ReadLine();
            Console.ReadLine();
        }

    }
}
