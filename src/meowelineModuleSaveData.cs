/*
 * Save data type with no fields beyond Everest's base class.
 */
namespace Celeste.Mod.meoweline;

public class meowelineModuleSaveData : EverestModuleSaveData {
}
