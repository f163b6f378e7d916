/*
 * Each test runs the example's entry point with scripted standard input and captured output, then
 * checks the printed status lines, sign-in prompts and opened addresses. Sign-in answers come from
 * the same input as the menu commands. Preferences persist in .pref files across runs within one
 * test, so an earlier Run can set up state for a later one. The constructor deletes those files
 * and clears the sign-in flag so that each test starts fresh.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Runs the example on a 1920x1200 screen.
public class MainMenuTests
{
    const string Services = "ads initialized: YOUR_UNITY_ADS_GAME_ID\ninterstitial shown at MainMenu\nPlay Games activated\n";
    const string Menu = "policy text: False, menu: True, level buttons: False, signed in: ";

    public MainMenuTests()
    {
        foreach (var pref in Directory.GetFiles(".", "*.pref")) File.Delete(pref);
        GameVars.isLoggedIn = false;
    }

    static string Run(string input)
    {
        var output = new StringWriter { NewLine = "\n" };
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Top-level statements compile to an entry point that takes string[] args, so the argument
        // array is wrapped in an object array.
        typeof(MainMenuTouch).Assembly.EntryPoint.Invoke(null, [new[] { "1920", "1200" }]);
        return output.ToString();
    }

    /// <summary>
    /// Splitting on the prompt gives n+1 pieces for n prompts.
    /// </summary>
    static int Asks(string output) => output.Split("Sign in?").Length - 1;

    [Fact]
    public void StartSkipsThePromptOnceTheAcceptanceIsStored()
    {
        // Before the policy is accepted, a tap on the start button's position shows no level
        // buttons.
        Assert.DoesNotContain("level buttons: True", Run("click 800 1000\n"));
        Run("accept\nn\n");
        Assert.StartsWith(Services + Menu, Run(""));
    }

    [Fact]
    public void AcceptStartsTheServicesAndSignsInAutomaticallyUntilThatFails()
    {
        // The y and n lines are not commands: they answer sign-in prompts, and only two prompts
        // are expected.
        var output = Run("accept\ny\naccept\nn\naccept\n");
        Assert.Equal(1, PlayerPrefs.GetInt("acceptPolicy"));
        Assert.Contains(Services + "Sign in? (y/n)\n" + Menu + "True\n", output);
        Assert.Equal(2, Asks(output));
    }

    [Fact]
    public void StartTapHidesTheMenuAndShowsTheLevelButtons()
    {
        Assert.EndsWith("menu: False, level buttons: True, signed in: False\n", Run("accept\nn\nclick 800 1000\n"));
    }

    [Theory]
    [InlineData("click 1000 1000", "market://details?id=com.example.farmtruck3dhay2")]
    [InlineData("click 1850 50", "https://www.facebook.com/ExampleStudioGames")]
    [InlineData("more", "http://www.examplegames.example/privacy-policy.html")]
    public void PageButtonsOpenTheirAddress(string line, string url)
    {
        Assert.Contains("open " + url + "\n", Run("accept\nn\n" + line + "\n"));
    }

    [Fact]
    public void LeaderboardAsksToSignInUntilSignedInThenShows()
    {
        // The prompt from accept plus the first two taps make three prompts; the third tap, after
        // y, shows the leaderboard.
        var output = Run("accept\nn\nclick 20 20\nn\nclick 20 20\ny\nclick 20 20\n");
        Assert.Equal(3, Asks(output));
        Assert.EndsWith("leaderboard shown\n" + Menu + "True\n", output);
    }
}
