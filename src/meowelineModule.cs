/*
 * Hooks the start of every player dash so that, while MeowOn is set, a meow sound may play before
 * the game's own dash code runs. Static accessors cast Everest's stored settings, session and save
 * data to this mod's types. Load attaches the hook and Unload detaches it.
 */
using Celeste;
using System;

namespace Celeste.Mod.meoweline;

public class meowelineModule : EverestModule {
    public static meowelineModule Instance { get; private set; }

    public override Type SettingsType => typeof(meowelineModuleSettings);
    public static meowelineModuleSettings Settings => (meowelineModuleSettings) Instance._Settings;

    public override Type SessionType => typeof(meowelineModuleSession);
    public static meowelineModuleSession Session => (meowelineModuleSession) Instance._Session;

    public override Type SaveDataType => typeof(meowelineModuleSaveData);
    public static meowelineModuleSaveData SaveData => (meowelineModuleSaveData) Instance._SaveData;

    public meowelineModule() {
        Instance = this;
        Logger.SetLogLevel(nameof(meowelineModule), LogLevel.Verbose);
    }

    public override void Load() {
        On.Celeste.Player.DashBegin += modDashBegin;
    }

    public override void Unload() {
        On.Celeste.Player.DashBegin -= modDashBegin;
    }

    private void modDashBegin(On.Celeste.Player.orig_DashBegin orig, Player self)
    {
        if (Settings.MeowOn)
        {
            Random rng = new Random();
            int chance = Settings.MeowChance;
            // Next(chance) yields 0 to chance-1, so the default of 100 plays the sound on about
            // one dash in a hundred, and 1 plays it on every dash.
            if (rng.Next(chance)==0)
            {
                Celeste.Audio.Play("event:/grub/snd_meow");
            }
        }
        // The original dash runs whether or not the sound played.
        orig(self);
    }
}
