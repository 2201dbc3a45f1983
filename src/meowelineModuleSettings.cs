/*
 * User settings that switch dash meows on or off and set the chance denominator, which defaults to
 * 100.
 */
namespace Celeste.Mod.meoweline;

public class meowelineModuleSettings : EverestModuleSettings {
    public bool MeowOn { get; set; } = true;

    [SettingNumberInput(false, 6)]
    [SettingSubText("grub_meoweline_settings_chance_hint")]
    public int MeowChance { get; set; } = 100;
}
