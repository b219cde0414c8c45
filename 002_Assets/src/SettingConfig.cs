/// <summary>
/// Keys of PlayerData.getSettingValue / setSettingValue.
/// </summary>
public class SettingConfig
{
    public const string PICK_ITEM = "PICK_ITEM";
    public const string SHIELD_MYEFFECT = "SHIELD_MYEFFECT";
    public const string SHIELD_OTHER_PET = "SHIELD_OTHER_PET";
}
