/*
 * A lazily created single ProxyManager builds one proxy per type in a fixed list, calls init on
 * each and stores it under the proxy's own name. initProxy must run before getProxy or
 * disposeProxy, since both read proxyDic. disposeProxy disposes every proxy and nulls the
 * dictionary, so a later initProxy rebuilds them all.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// Used to do a package for all the Proxys or package
/// Good For Managing.
/// </summary>
public class ProxyManager
{
		private static ProxyManager _instance;
		private Dictionary<string, BaseProxy> proxyDic;
		private List<System.Type> _proxyTypeList;

		public static ProxyManager getInstance () {
				if (_instance == null) {
						_instance = new ProxyManager ();
				}
				return _instance;
		}

		private List<System.Type> proxyTypeList
		{

				get {
						if (this._proxyTypeList == null)
						{

								this._proxyTypeList = new List<System.Type>();
								this._proxyTypeList.Add(typeof(ServerProxy));
								this._proxyTypeList.Add(typeof(NetProxy));
								this._proxyTypeList.Add(typeof(ThingProxy));
								this._proxyTypeList.Add(typeof(PlayerProxy));
								this._proxyTypeList.Add(typeof(SkillProxy));
								this._proxyTypeList.Add(typeof(ChatProxy));
								this._proxyTypeList.Add(typeof(SettingProxy));
						}

						return this._proxyTypeList;
				}
		}

		public void initProxy () {
				if (this.proxyDic == null) {
						this.proxyDic = new Dictionary<string, BaseProxy> ();
						// Reading proxyTypeList here fills _proxyTypeList, which the next line
						// indexes directly.
						for (int i = 0; i < this.proxyTypeList.Count; ++i) {
								BaseProxy proxy = (BaseProxy)System.Activator.CreateInstance (this._proxyTypeList [i]);
								proxy.init ();
								// Dictionary.Add throws if two proxies report the same name.
								this.proxyDic.Add (proxy.name, proxy);
						}
				}
		}

		public void disposeProxy () {
		foreach (var one in proxyDic)
				{
						one.Value.dispose();
				}
				this.proxyDic = null;
		}

		public BaseProxy getProxy (string name) {
				if (this.proxyDic.ContainsKey (name)) {
						return	this.proxyDic [name];
				} else
						return null;
		}
}
