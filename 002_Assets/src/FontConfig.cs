/*
 * Text colors as Unity Color values, each beside a six-digit hex string under the same name plus
 * _str. The file also holds a label size, stroke vectors, and two 13-entry tables that map an
 * index to a color and its string.
 */
using UnityEngine;

public class FontConfig
{
    public static Vector3 normal_size = new Vector3(20, 20, 1);

    public static Color32 itemnameColor = new Color32(6, 50, 33, 255);
    public static Color moneyColor = new Color(1, 1, 0);

    public static Color Black_Text = new Color(0, 0, 0);
    public static string Black_Text_str = "000000";

    public static Color Black_Text2 = new Color(0x1e / 255f, 0x1e / 255f, 0x1e / 255f);
    public static string Black_Text2_str = "514947";

    public static Color Yellow_Text = new Color(255 / 255f, 255 / 255f, 0);
    public static string Yellow_Text_str="FFFF00";

    public static Color White_Text = new Color(1, 1, 1);
    public static string White_Text_str = "FFFFFF";

    public static Color Gray_Text = new Color(0.5f, 0.5f, 0.5f);
    public static string Gray_Text_str = "808080";

    /// <summary>
    /// Channels come from hex bytes divided by 255, for example 0x55/255 ≈ 0.333, and the string
    /// 55D2FF spells the same three bytes.
    /// </summary>
    public static Color Blue_Text = new Color(0x55 / 255f, 0xD2 / 255f, 0xff / 255f);
    public static string Blue_Text_str = "55D2FF";

    public static Color Blue_Text2 = new Color(0f, 0x8E / 255f, 0x8C / 255f);
    public static string Blue_Text2_str = "008E8C";

    public static Color Red_Text = new Color(0xf4 / 255f, 0x2a / 255f, 0x2a / 255f);
    public static string Red_Text_str = "f42a2a";

    public static Color Green_Text = new Color(0x18 / 255f, 0xc8 / 255f, 0x28 / 255f);
    public static string Green_Text_str = "18c828";

    public static Color Brown_Text = new Color(255 / 255f, 0xeb / 255f, 0xc4 / 255f);
    public static string Brown_Text_str = "FFEBC4";

    public static Color Brown_Text2 = new Color(0x72 / 255f, 0x4a / 255f, 0x3d / 255f);
    public static string Brown_Text2_str = "724A3D";

    public static Color Purple_Text = new Color(0xd9 / 255f, 0x00 / 255f, 0xd6 / 255f);
    public static string Purple_Text_str = "d900d6";

    public static Color Orange_Text = new Color(0xed / 255f, 0x97 / 255f, 0x00 / 255f);
    public static string Orange_Text_str = "ed9700";

    public static Vector2 stroke_0 = new Vector2(0.8f, 0.8f);
    public static Vector2 stroke_1 = new Vector2(1f, 1f);
    public static Vector2 stroke_2 = new Vector2(2.5f, 2.5f);


    /// <summary>
    /// Index 0 is white, 1 green, 2 Blue_Text2, 3 purple, 4 orange, and 5 to 12 red; an index of 13
    /// or more throws IndexOutOfRangeException. Static initializers run in text order, so these
    /// tables must stay below the fields they read, or they would capture default values.
    /// </summary>
    public static Color[] PROP_COLORS = new Color[]{White_Text,Green_Text,Blue_Text2,Purple_Text,
                                                    Orange_Text,Red_Text,Red_Text,Red_Text,Red_Text,
                                                    Red_Text,Red_Text,Red_Text,Red_Text};

    /// <summary>
    /// The order matches PROP_COLORS, so one index gives the matching Color and string. Color is a
    /// struct, so reassigning Red_Text later does not change any table entry.
    /// </summary>
    public static string[] PROP_COLORS_STR = new string[]{White_Text_str,Green_Text_str,Blue_Text2_str,Purple_Text_str,
                                                    Orange_Text_str,Red_Text_str,Red_Text_str,Red_Text_str,Red_Text_str,
                                                    Red_Text_str,Red_Text_str,Red_Text_str,Red_Text_str};

}
