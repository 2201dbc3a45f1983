/*
 * Loads the mod with meow settings from the first two arguments, dashes once per input line until
 * input ends, then unloads it.
 */
#:project ../src/meoweline.csproj
#:property Nullable=disable
#:property PublishAot=false
using Celeste;
using Celeste.Mod.meoweline;

var module = new meowelineModule();
var settings = (meowelineModuleSettings) Activator.CreateInstance(module.SettingsType);
settings.MeowOn = args[0] == "on";
settings.MeowChance = int.Parse(args[1]);
module._Settings = settings;
module.Load();
while (Console.ReadLine() != null) {
    new Player().DashBegin();
}
module.Unload();
