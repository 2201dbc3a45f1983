// Stand-in for the game Celeste and its loader Everest: the members meoweline uses, no more.
using System;

namespace Celeste {
    public class Player {
        public void DashBegin() {
            (On.Celeste.Player.DashBegin ?? ((orig, self) => orig(self)))(self => Console.WriteLine("dash"), this);
        }
    }

    public static class Audio {
        /// <summary>
        /// This stub prints the event path, where the game's Audio.Play plays the sound.
        /// </summary>
        public static void Play(string path) => Console.WriteLine(path);
    }
}

namespace Celeste.Mod {
    public abstract class EverestModule {
        public EverestModuleSettings _Settings;
        public EverestModuleSession _Session;
        public EverestModuleSaveData _SaveData;
        public abstract Type SettingsType { get; }
        public abstract Type SessionType { get; }
        public abstract Type SaveDataType { get; }
        public abstract void Load();
        public abstract void Unload();
    }

    public class EverestModuleSettings { }

    public class EverestModuleSession { }

    public class EverestModuleSaveData { }

    public enum LogLevel {
        Verbose
    }

    public static class Logger {
        public static void SetLogLevel(string tag, LogLevel level) { }
    }

    public class SettingNumberInputAttribute : Attribute {
        public SettingNumberInputAttribute(bool allowNegatives, int maxLength) { }
    }

    public class SettingSubTextAttribute : Attribute {
        public SettingSubTextAttribute(string description) { }
    }
}

namespace On.Celeste {
    public static class Player {
        public delegate void orig_DashBegin(global::Celeste.Player self);
        public delegate void hook_DashBegin(orig_DashBegin orig, global::Celeste.Player self);
        /// <summary>
        /// In this stub a single field holds one hook, unlike Everest's hook event, which chains
        /// every handler added with +=.
        /// </summary>
        public static hook_DashBegin DashBegin;
    }
}
