/*
 * The helper tests the module by capturing console output, loading the module, dashing a given
 * number of times and unloading. It then dashes once more, so the output also shows whether the
 * hook was removed.
 */
using Celeste;
using Celeste.Mod.meoweline;
using System;
using System.IO;
using Xunit;

public class meowelineModuleTests {
    static string Dash(bool meowOn, int meowChance, int dashes) {
        var module = new meowelineModule { _Settings = new meowelineModuleSettings { MeowOn = meowOn, MeowChance = meowChance } };
        var output = new StringWriter();
        Console.SetOut(output);
        module.Load();
        try {
            for (int i = 0; i < dashes; i++) {
                new Player().DashBegin();
            }
        } finally {
            module.Unload();
        }
        // This dash comes after Unload, so it must print only dash.
        new Player().DashBegin();
        return output.ToString();
    }

    [Fact]
    public void MeowsBeforeEveryDashUntilUnloaded() {
        Assert.Equal("event:/grub/snd_meow\ndash\ndash\n", Dash(true, 1, 1));
    }

    [Fact]
    public void OnlyDashesWhenMeowOff() {
        Assert.Equal("dash\ndash\n", Dash(false, 1, 1));
    }

    [Fact]
    public void MeowsByChanceAndNegativeChanceThrows() {
        // Splitting on meow gives one more piece than there are meows; the wide 40 to 160 window
        // absorbs the randomness over 200 dashes.
        int meows = Dash(true, 2, 200).Split("meow").Length - 1;
        Assert.InRange(meows, 40, 160);
        Assert.Throws<ArgumentOutOfRangeException>(() => Dash(true, -1, 1));
    }
}
