/*
 * Maps config short names to the data types used for them, building the table on the first
 * getConfig call and returning that same dictionary instance afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConfigRelevance
{
    static Dictionary<string, System.Type> decodeConfig;

    public static Dictionary<string, System.Type> getConfig()
    {
        // A repeated key would make Dictionary.Add throw during this first build.
        if (decodeConfig == null)
        {
            decodeConfig = new Dictionary<string, System.Type>();
            decodeConfig.Add("moduleRe", typeof(ModuleReData));
            decodeConfig.Add("first", typeof(FirstConfigData));
            decodeConfig.Add("error", typeof(ErrorCodeConfigData));
            decodeConfig.Add("sound", typeof(SoundConfigData));
            decodeConfig.Add("bus2", typeof(BusConfigData));
            decodeConfig.Add("lang", typeof(LangConfigData));
            decodeConfig.Add("role", typeof(RoleConfigData));
            decodeConfig.Add("bodily", typeof(BodilyConfigData));
        }
        return decodeConfig;
    }


}
