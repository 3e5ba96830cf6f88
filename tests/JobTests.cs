/*
 * Redirects the console into a StringWriter, runs Program.Main once while the class initializes,
 * and splits the output into lines; each case passes only when some printed line equals its text
 * exactly.
 */
using System;
using System.IO;
using Xunit;

// Runs the start, and checks the line that it prints for each job.
public class JobTests
{
    /// <summary>
    /// As a static field, this runs Main once for all seven cases; the console is not restored
    /// afterwards.
    /// </summary>
    static string[] lines = Run();

    static string[] Run()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split(Environment.NewLine);
    }

    [Theory]
    [InlineData("1. radius 0.002, height 0.031746034, 1.26 wide: radius 0.006")]
    [InlineData("2. at speed 10, reached on frames 1-3: False False True, target kept True")]
    [InlineData("3. map 11024: 健身房背景音乐, map 1: none True")]
    [InlineData("4. volume 1, loop True, first clip kept True")]
    [InlineData("5. playing after pause False, resume True, close False, resume False; play, Destroy, close True")]
    [InlineData("6. signed in False, login panel True, sign-out panel False, Ready")]
    [InlineData("7. game over True, login socket True, game socket False, ranks 0, GameOver without GameCtrlManager, with one: mask True, GameOver")]
    public void EachJobPrintsWhatTheScriptsDid(string line)
    {
        Assert.Contains(line, lines);
    }
}
