/*
 * Runs the example program in-process and checks what it prints: with two potentials already held,
 * exactly one lacked potential is added and announced, and with all five held, only the unchanged
 * list of held def names is printed.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class PotionTests
{
    // Runs the example, which starts the mod as the host game does and has a pawn drink the potion.
    private static string[] Start(params string[] held)
    {
        var printed = new StringWriter();
        Console.SetOut(printed);
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { held });
        return printed.ToString().Trim().Split('\n');
    }

    [Fact]
    public void GivesOneLackedPotentialWithAMessage()
    {
        var lines = Start("Gunstorm", "Immortal");
        // The message line is the key, the pawn label, then the given def name, so the words from
        // the third one on must be exactly one.
        var given = Assert.Single(lines[1].Split(' ')[2..]);
        Assert.Matches("^MU_Potential_(Worldbreaker|Artificer|Singularity)$", given);
        Assert.Equal(new[] { "MessageGainedHediff Pawn " + given, "MU_Potential_Gunstorm MU_Potential_Immortal " + given }, lines);
    }

    [Fact]
    public void GivesNothingWhenAllAreHeld()
    {
        var all = new[] { "Gunstorm", "Worldbreaker", "Artificer", "Immortal", "Singularity" };
        Assert.Equal(new[] { "MU_Potential_" + string.Join(" MU_Potential_", all) }, Start(all));
    }
}
