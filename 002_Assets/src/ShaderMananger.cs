/*
 * Lazy singleton that loads the shared shader bundle when init is called, then serves shaders and
 * materials from it by name. getShader and getMaterial return null until onShaderLoaded has stored
 * the bundle under the owner key "Map".
 */
using UnityEngine;
/// <summary>
/// 用于加载着色器及材质
/// </summary>
public class ShaderMananger
{
		public static ShaderMananger _instance;
		private ShaderLoadParam slp = null;

		public static ShaderMananger getInstance() {
				if (_instance == null) {
						_instance = new ShaderMananger ();
				}
				return _instance;
		}


		public void init () {
				if (this.slp == null) {
						LoadManager.getInstance ().LoadShader (UrlManager.fixFileSuffix ("/shader/shader"), onShaderLoaded, null, null, null);
				}
		}



		private void onShaderLoaded (LoadRequest param, object paramObj) {
				this.slp = LoadManager.getInstance ().getResource (param, "Map") as ShaderLoadParam;
		}
	
		public Shader getShader (string str) {
				if (this.slp == null) {
						return null;
				}
				return this.slp.getShader (str);
		}

		public Material getMaterial (string str) {
				if (this.slp == null) {
						return null;
				}
				return this.slp.getMaterial (str);
		}

}
