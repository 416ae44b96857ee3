/*
 * Keeps one manager component that loads UI panels from asset bundles, caches them by name, and
 * shares reference-counted atlas, font and texture loads between panels. Open and InitPanel create
 * a LuaPanelData on first use and run its LoadPanel coroutine, which instantiates the panel under
 * the UI camera and then shows it; later calls reuse the cached entry and only show it. Before
 * showing, ShowPanel counts the atlases and fonts whose textures are missing, starts one shared
 * load for each, and waits until every load has filled a slot in allCompleted. Each
 * AtlasDownloadInfo starts its asset load once, queues callbacks until it is done, and releases
 * the asset when its reference count reaches zero. Coroutines this code starts run on the manager,
 * so StopAllCoroutines in UnloadResources or OnDestroy halts every load in flight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LuaPanelManager : MonoBehaviour
{

	/// <summary>
	/// Threshold for UnloadObjectCount: DestroyAsset resets the counter to zero once it reaches
	/// this value, e.g. the eighth destroyed object takes it from 7 to 8 and straight back to 0.
	/// </summary>
	public static int WhenUnloadUnusedAsset = 8;
	/// <summary>
	/// Counts objects destroyed by DestroyAsset since the last reset; shared by all
	/// AtlasDownloadInfo records.
	/// </summary>
	public static int UnloadObjectCount;

	/// <summary>
	/// Set in Awake; the Instance getter falls back to a scene search while it is still null.
	/// </summary>
	private static LuaPanelManager instance;
	/// <summary>
	/// Panels keyed by the name the caller passed; InitPanel(string) lowercases the key while the
	/// other entry points use the name as given, so a panel must be requested with consistent
	/// casing to hit one entry.
	/// </summary>
	public Dictionary<string, LuaPanelData> cachedPanel = new Dictionary<string, LuaPanelData>();
	/// <summary>
	/// Shared load records keyed by lowercased asset name, so every panel using the same atlas or
	/// font shares one record and one reference count.
	/// </summary>
	public Dictionary<string, AtlasDownloadInfo> cachedAtlasDownloadInfo = new Dictionary<string, AtlasDownloadInfo>();

	/// <summary>
	/// State for one panel: its instance, its load flags, the Lua calls queued for it, and the
	/// allCompleted slots used while waiting for its atlases.
	/// </summary>
	public class LuaPanelData
	{
		/// <summary>
		/// When true, ShowPanel skips the atlas reload and the ShowPad call; ShowPanel resets it to
		/// false after one use.
		/// </summary>
		public bool onlyInstantiate = false;

		public string luaFunctionName;
		public object[] paramObjs;
		/// <summary>
		/// Calls queued after the first one; see SetCallFunctionAndParams.
		/// </summary>
		public List<string> luaFunctionNameList = new List<string>();
		public List<object[]> paramObjsList = new List<object[]>();

		public string panelName;
		public GameObject root;
		public Transform rootTransform;

		public string path;
		public PadBase padBase;

		/// <summary>
		/// downloading keeps LoadPanel from starting a second load; completed means root and
		/// padBase are set and Show may run.
		/// </summary>
		public bool downloading;
		public bool completed;

		public bool showLoadAnimation = true;
		/// <summary>
		/// One slot per missing asset, sized by CheckUIAtlasState; each finished load flips one
		/// false slot to true, and LoadUIAtlasList waits until none are false.
		/// </summary>
		public bool[] allCompleted = new bool[0];
		/// <summary>
		/// Filled by CollectAtlasInChildren with the distinct atlases and fonts found under a
		/// transform.
		/// </summary>
		public List<UIAtlas> allAtlas = new List<UIAtlas>();
		public List<UIFont> allFonts = new List<UIFont>();

		public LuaPanelData(string _panelName)
		{
			panelName = _panelName;
			// The bundle path is the panel name, so callers that lowercase the name also lowercase
			// the path.
			path = panelName;
		}

		public void SetCallFunctionAndParams(string fName, object[] pObjs)
		{
			// Only the first call fills the single slot, because later calls append to the lists.
			// The slot starts null, so null counts as empty.
			if (string.IsNullOrEmpty(luaFunctionName))
			{
				luaFunctionName = fName;
				paramObjs = pObjs;
			}
			else 
			{
				luaFunctionNameList.Add(fName);
				paramObjsList.Add(pObjs);
			}

		}

		/// <summary>
		/// Runs as a coroutine so it can wait for atlas loads before the panel is shown or its
		/// function is called.
		/// </summary>
		public IEnumerator ShowPanel()
		{
			if (completed && padBase != null)
			{

				// CheckUIAtlasState is evaluated first and resizes allCompleted to the number of
				// missing assets, which LoadUIAtlasList then waits on; for example two atlases
				// without textures give bool[2] and a false result.
				if (!onlyInstantiate && !CheckUIAtlasState(padBase.allAtlas, padBase.allFonts, padBase.allPopFont))
				{
					if (!onlyInstantiate)
					{
						yield return LuaPanelManager.Instance.StartCoroutine(LoadUIAtlasList(padBase.allAtlas, padBase.allFonts, padBase.allPopFont));
					}
				}

				// With nothing queued to call, the panel is only made visible; the two named
				// panels stay hidden, and a pad that is already active is not shown again.
				if (!onlyInstantiate && string.IsNullOrEmpty(luaFunctionName) && luaFunctionNameList.Count == 0)
				{
                    if (panelName != "tutorial3" && panelName != "Panel_TaskTalk" && !padBase.gameObject.activeSelf)
					{
						padBase.ShowPad(true);
					}
				}
				else
				{
                    CallFunction();
				}
				// The flag applies to one show only, so the next Open shows the panel normally.
				onlyInstantiate = false;
			}
			else
			{
				Show();
			}
		}


		public void CallFunction()
		{
		}

		/// <summary>
		/// Does nothing until LoadPanel has set completed and padBase; LoadPanel calls Show itself
		/// at its end, so an Open made while loading still gets the panel shown with its queued
		/// call.
		/// </summary>
		public void Show()
		{
			if (completed && padBase != null)
			{
				LuaPanelManager.Instance.StartCoroutine(ShowPanel());
			}
		}

		/// <summary>
		/// Releases one reference on each atlas and font record the pad uses, then hides the pad;
		/// the panel stays cached for a later Open.
		/// </summary>
		public void Close()
		{
			if (padBase == null)
			{
				return;
			}
			for (int i = 0; i < padBase.allAtlas.Length; i++)
			{
				UIAtlas atlas = padBase.allAtlas[i];
				if (atlas == null)
				{
					continue;
				}
				AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(atlas.name);
				// Only records whose config allows unloading are released; the replacement set by
				// LoadUIAtlasList is cleared before Unload may destroy that asset.
				if (adi != null && adi.IsUnLoad)
				{
					atlas.replacement = null;
					adi.Unload();
				}
			}
			for (int i = 0; i < padBase.allFonts.Length; i++)
			{
				UIFont font = padBase.allFonts[i];
				if (font == null)
				{
					continue;
				}
				AtlasDownloadInfo adi = LuaPanelManager.Instance.GetAtlas(font.name);
				if (adi != null && adi.IsUnLoad)
				{
					font.replacement = null;
					adi.Unload();
				}
			}

			padBase.ShowPad(false);
		}

		/// <summary>
		/// Walks the hierarchy depth first; a node with a UISprite records its atlas, otherwise a
		/// UILabel records its bitmap font, and Contains keeps each list free of duplicates.
		/// </summary>
		public void CollectAtlasInChildren(Transform tf)
		{
			var sprite = tf.GetComponent<UISprite>();

			if (sprite != null)
			{
				if (sprite.atlas != null && !allAtlas.Contains(sprite.atlas))
				{
					allAtlas.Add(sprite.atlas);
				}
			}
			else
			{
				var label = tf.GetComponent<UILabel>();

				if (label != null)
				{
					if (!allFonts.Contains(label.bitmapFont))
					{
						allFonts.Add(label.bitmapFont);
					}
				}
			}

			if (tf.childCount > 0)
			{
				for (var i = 0; i < tf.childCount; i++)
				{
					CollectAtlasInChildren(tf.GetChild(i));
				}
			}
		}

		/// <summary>
		/// Returns true only when nothing is missing: an empty allCompleted makes CheckCompleted
		/// true, while any count above zero leaves every slot false. Null atlas or font arrays log
		/// an error and return false; a null pop-list array is allowed.
		/// </summary>
		public bool CheckUIAtlasState(UIAtlas[] allAtlas, UIFont[] allFonts, PopListFont[] allPoplistFonts)
		{
			if (allAtlas == null || allFonts == null)
			{
				Debug.LogError("allAtlas or allFonts is null");
				return false;
			}

			var tempCount = 0;

			if (allAtlas != null)
			{
				for (int i = 0; i < allAtlas.Length; i++)
				{
					UIAtlas atlas = allAtlas[i];

					if (atlas == null)
					{
						continue;
					}

					// An atlas counts as missing when its material or that material's main texture
					// is gone.
					if (atlas.spriteMaterial == null || atlas.spriteMaterial.mainTexture == null)
					{
						tempCount++;
					}
				}
			}

			if (allFonts != null)
			{
				for (int i = 0; i < allFonts.Length; i++)
				{
					UIFont font = allFonts[i];

					if (font == null)
					{
						continue;
					}

					// Dynamic fonts need their dynamic font; bitmap fonts need bmFont, a material
					// and its main texture.
					if (font.isDynamic && font.dynamicFont == null)
					{
						tempCount++;
						continue;
					}
					else if (!font.isDynamic && (font.bmFont == null || font.material == null || font.material.mainTexture == null))
					{
						tempCount++;
					}
				}
			}
			
			if (allPoplistFonts != null)
			{
				for (int i = 0; i < allPoplistFonts.Length; i++)
				{
					PopListFont popFont = allPoplistFonts[i];
					
					if (popFont == null)
					{
						continue;
					}
					
					if (popFont.poplist.trueTypeFont == null)
					{
						tempCount++;
					}
				}
			}

			// LoadUIAtlasList tests the same conditions to decide which loads to start, so the
			// slot count matches the number of callbacks.
			allCompleted = new bool[tempCount];

			return CheckCompleted(allCompleted);
		}

		/// <summary>
		/// Starts every load without waiting on each one, then polls once per frame until all slots
		/// are filled.
		/// </summary>
		public IEnumerator LoadUIAtlasList(UIAtlas[] allAtlas, UIFont[] allFonts, PopListFont[] allPopFont)
		{
			if (allAtlas == null || allFonts == null)
			{
				Debug.LogError("allAtlas or allFonts is null");
				yield break;
			}

			if (allAtlas != null)
			{
				for (int i = 0; i < allAtlas.Length; i++)
				{
					UIAtlas atlas = allAtlas[i];

					if (atlas != null)
					{
						if (atlas.spriteMaterial == null || atlas.spriteMaterial.mainTexture == null)
						{
							// The load goes through the manager's shared record, which adds a
							// reference for this atlas; the callback installs the loaded atlas as
							// the replacement of the entry with the same name.
							LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadAtlas<UIAtlas>(atlas.name.ToLower(), (obj) =>
							{
								// A failed load (null) fills its slot too, so the wait still ends.
								if (obj == null)
								{
									SetCompleted(ref allCompleted);
								}
								for (int j = 0; j < allAtlas.Length; j++)
								{
									var uiAtlas = allAtlas[j];
									if (obj != null && uiAtlas != null && obj.name == uiAtlas.name)
									{
										uiAtlas.replacement = obj;
										SetCompleted(ref allCompleted);
										break;
									}
								}
							}));
						}
					}
				}
			}


			if (allFonts != null)
			{
				for (int i = 0; i < allFonts.Length; i++)
				{
					UIFont font = allFonts[i];
					if (font == null)
					{
						continue;
					}

					if ((font.isDynamic && font.dynamicFont == null) ||
						(!font.isDynamic && (font.bmFont == null || font.material == null || font.material.mainTexture == null)))
					{
						LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadAtlas<UIFont>(font.name.ToLower(), (obj) =>
						{
							if (obj == null)
							{
								SetCompleted(ref allCompleted);
							}
							for (int j = 0; j < allFonts.Length; j++)
							{
								var uiFont = allFonts[j];
								if (obj != null && uiFont != null && obj.name == uiFont.name)
								{
									uiFont.replacement = obj;
									SetCompleted(ref allCompleted);
									break;
								}
							}
						}));
					}
				}
			}
			
			if (allPopFont != null)
			{
				for (int i = 0; i < allPopFont.Length; i++)
				{
					PopListFont popfont = allPopFont[i];
					
					if (popfont == null)
					{
						continue;
					}
					
					if (popfont.poplist.trueTypeFont == null)
					{
						// Pop-list fonts take the loaded font directly, and the slot is filled
						// even when the load returned null.
						LuaPanelManager.Instance.StartCoroutine(LuaPanelManager.Instance.LoadDynamicFont(popfont.dynamicfontName.ToLower(), (obj) =>
						{
							popfont.poplist.trueTypeFont = obj;
							SetCompleted(ref allCompleted);
						}));
					}
				}
			}

			// A null or empty allCompleted ends the wait at once; afterwards it is set to null,
			// which makes a later call that skips CheckUIAtlasState return without waiting.
			while (allCompleted != null && !CheckCompleted(allCompleted))
			{
				yield return null;
			}
			allCompleted = null;
		}

		/// <summary>
		/// Fills the first false slot; which slot does not matter, only how many are true. Example:
		/// [true, false, false] becomes [true, true, false].
		/// </summary>
		private void SetCompleted(ref bool[] allCompleted)
		{
			if (allCompleted != null)
			{
				for (int i = 0; i < allCompleted.Length; i++)
				{
					if (!allCompleted[i])
					{
						allCompleted[i] = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Null means no wait has been set up and reads as not complete; an empty array means
		/// nothing was missing.
		/// </summary>
		private bool CheckCompleted(bool[] allCompleted)
		{
			if (allCompleted == null)
			{
				return false;
			}
			if (allCompleted.Length == 0)
			{
				return true;
			}
			for (int i = 0; i < allCompleted.Length; i++)
			{
				bool v = allCompleted[i];
				if (!v)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reloads missing assets using whatever allCompleted currently holds; CheckAtlas reaches
		/// the panel through this.
		/// </summary>
		public IEnumerator LoadUIAtlas()
		{
			yield return LuaPanelManager.Instance.StartCoroutine(LoadUIAtlasList(padBase.allAtlas, padBase.allFonts, padBase.allPopFont));
		}

		/// <summary>
		/// Runs only when the panel is neither loaded nor loading, so repeated Open calls during a
		/// load do not start a second one.
		/// </summary>
		public IEnumerator LoadPanel()
		{
			if (!completed && !downloading)
			{
				// The panel is parented under this object, so a missing camera aborts before any
				// bundle is requested.
				GameObject uiRoot = GameObject.Find("UI Root/Camera");
				if (uiRoot == null)
				{
					Debug.LogError("cannot find UI Root/Camera");
					yield break;
				}

				downloading = true;
				completed = false;

                AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatUIAB(path,false);
                while (!abinfo.IsDone)
				{
					yield return null;
				}

				try
				{
					// The bundle may yield the PadBase itself or a GameObject carrying one; both
					// paths end with root and padBase set.
					padBase = abinfo.objInst as PadBase;
					if (padBase == null)
					{
						if (abinfo.objInst == null)
						{
							Debug.LogError("abinfo.objInst is null  assetBundle path is " + path);
							yield break;
						}
						root = abinfo.objInst as GameObject;
						padBase = root.GetComponent<PadBase>();
					}
					else
					{
						root = padBase.gameObject;
					}

				    // The load info is released once the instance has been taken from it.
				    AssetBundles.ABLoadInfo.Release(abinfo);
	                abinfo = null;

	                // Assigning parent keeps the world position, so the prefab's local scale and
	                // position are read first and restored after reparenting.
	                Vector3 localScale = root.transform.localScale;
					Vector3 localPosition = root.transform.localPosition;

					rootTransform = root.transform;

					rootTransform.parent = uiRoot.transform;
					rootTransform.localScale = localScale;
					rootTransform.localPosition = localPosition;
					InitLuaScript();

					// completed is set only after this point, so a Show called earlier does
					// nothing; the Show below then runs the first ShowPanel.
					padBase.InitialCacheLoadAtlasInfo();
					downloading = false;
					completed = true;

					Show();
				}
				catch (Exception e)
				{
					Debug.LogError(e.ToString());
				}
			}
		}

		public void InitLuaScript()
		{
		}

		/// <summary>
		/// Called by UnLoadScripts for each cached panel; a panel not yet loaded has no padBase and
		/// is skipped.
		/// </summary>
		public void UnloadLuaScript()
		{
			if (padBase != null)
			{
				padBase.OnUnload();
			}
		}
	}


	/// <summary>
	/// Shared record for one asset name: it starts the load once, queues callbacks until the asset
	/// is ready, and counts references so the asset is released only when the last user unloads.
	/// </summary>
	public class AtlasDownloadInfo
	{
		private AtlasCtrlConfig atlasCtrlConfig;
		/// <summary>
		/// Starts at 1 for the creator; LoadAtlas, LoadTexture2D and LoadDynamicFont on the manager
		/// add one for each reuse when IsUnLoad is true, and Unload removes one.
		/// </summary>
		public int referenceCount;
		public string atlasName;
		/// <summary>
		/// Pending callbacks of type Action&lt;T&gt;, stored as object so one list serves every
		/// asset type; PushAction runs and removes them.
		/// </summary>
		public List<object> actions = new List<object>();
		/// <summary>
		/// When true, unloading also destroys the asset object itself, not only its textures and
		/// materials.
		/// </summary>
		public bool CanDestroySelf;

		/// <summary>
		/// inited means the load coroutine has been started; done means it finished, with or
		/// without a result.
		/// </summary>
		public bool inited;
		bool done;
		UnityEngine.Object atlas;

		public AtlasDownloadInfo(string atlasName)
		{
			this.atlasName = atlasName;
			atlasCtrlConfig = SystemManager.database.GetAtlasConfig(atlasName);
			referenceCount = 1;
		}

		/// <summary>
		/// Without a config entry the asset may be unloaded.
		/// </summary>
		public bool IsUnLoad
		{
			get
			{
				if (atlasCtrlConfig != null)
				{
					return atlasCtrlConfig.Unload;
				}
				return true;
			}
		}
		public bool IsDone
		{
			get
			{
				return done;
			}
		}

		public void Setdone()
		{
			done = true;
		}

		public void SetAtlas<T>(T obj)
		{
			atlas = obj as UnityEngine.Object;
		}

		public T GetAtlas<T>() where T : UnityEngine.Object
		{
			if (atlas == null)
			{
				return null;
			}
			return atlas as T;
		}

		/// <summary>
		/// Invokes queued callbacks from last to first, removing each; the count is re-read after
		/// every call, so a callback queued during the loop still runs. Each entry must be an
		/// Action&lt;T&gt; with the same T.
		/// </summary>
		public void PushAction<T>() where T : UnityEngine.Object
		{
			var j = actions.Count - 1;
			while (j >= 0)
			{
				(actions[j] as Action<T>).Invoke(GetAtlas<T>());
				actions.RemoveAt(j);
				j = actions.Count - 1;
			}
		}

		/// <summary>
		/// The first caller starts Load; a caller arriving after done gets its callback at once,
		/// otherwise the callback is queued and this coroutine yields until done. With no callback
		/// it returns without waiting.
		/// </summary>
		public IEnumerator LoadAtlas<T>(Action<T> completed = null) where T : UnityEngine.Component
		{
			if (!inited)
			{
				inited = true;
				LuaPanelManager.Instance.StartCoroutine(Load<T>());
			}
			if (IsDone)
			{
				if (completed != null)
				{
					completed.Invoke(GetAtlas<T>());
				}
			}
			else
			{
				if (completed != null)
				{
					actions.Add(completed);
					while (!IsDone)
					{
						yield return null;
					}
				}
			}
		}


		/// <summary>
		/// Same scheme as LoadAtlas, for a texture loaded by LoadLanguageUITex.
		/// </summary>
		public IEnumerator LoadLanguageUI(Action<Texture2D> completed = null)
		{
			if (!inited)
			{
				inited = true;
				LuaPanelManager.Instance.StartCoroutine(LoadLanguageUITex());
			}
			if (IsDone)
			{
				if (completed != null)
				{
					completed.Invoke(GetAtlas<Texture2D>());
				}
			}
			else
			{
				if (completed != null)
				{
					actions.Add(completed);
					while (!IsDone)
					{
						yield return null;
					}
				}
			}
		}
		
		/// <summary>
		/// Loads the texture only when none is stored; it differs from LoadTex in the extra flag
		/// passed to CreatTexture and in running the callbacks without the unloaded check.
		/// </summary>
		IEnumerator LoadLanguageUITex()
		{
			if (atlas == null)
			{
				AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatTexture(atlasName.ToLower(), true);

				while (abinfo != null && !abinfo.IsDone)
				{
					yield return null;
				}

				if (abinfo != null)
				{
					atlas = abinfo.objInst as Texture2D;
				}

				AssetBundles.ABLoadInfo.Release(abinfo);
				Setdone();
				abinfo = null;
			}
			PushAction<Texture2D>();
		}

		public IEnumerator LoadTexture(Action<Texture2D> completed = null)
		{
			if (!inited)
			{
				inited = true;
				LuaPanelManager.Instance.StartCoroutine(LoadTex());
			}
			if (IsDone)
			{
				if (completed != null)
				{
					completed.Invoke(GetAtlas<Texture2D>());
				}
			}
			else
			{
				if (completed != null)
				{
					actions.Add(completed);
					while (!IsDone)
					{
						yield return null;
					}
				}
			}
		}

		/// <summary>
		/// Setdone runs even when the bundle returned nothing, so waiters are released and receive
		/// null.
		/// </summary>
		IEnumerator LoadTex()
		{
			if (atlas == null)
			{
				AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatTexture(atlasName.ToLower());

				while (abinfo != null && !abinfo.IsDone)
				{
					yield return null;
				}

				if (abinfo != null)
				{
					atlas = abinfo.objInst as Texture2D;
				}

				AssetBundles.ABLoadInfo.Release(abinfo);
				Setdone();
				abinfo = null;
			}
			// If every reference was dropped while loading, the result is released and the queued
			// callbacks are not run.
			if (CheckAlreadyUnloaded()) yield break;
			PushAction<Texture2D>();
		}

		public IEnumerator LoadDynamicFont(Action<Font> completed = null)
		{
			if (!inited)
			{
				inited = true;
				LuaPanelManager.Instance.StartCoroutine(Loadfont());
			}
			if (IsDone)
			{
				if (completed != null)
				{
					completed.Invoke(GetAtlas<Font>());
				}
			}
			else
			{
				if (completed != null)
				{
					actions.Add(completed);
					while (!IsDone)
					{
						yield return null;
					}
				}
			}
		}

		IEnumerator Loadfont()
		{
			// Persistent fonts without a dynamic font (bitmap fonts) are passed over in dynamic mode.
			var font = LuaPanelManager.instance.GetPersistUIFontByAtlasName(atlasName, true);
			if (font != null)
			{
				atlas = font.dynamicFont;
				done = true;
			}
			// A persistent dynamic font is used without a bundle load; otherwise the font is
			// loaded from a bundle by its lowercased name.
			if (atlas == null)
			{
				AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatUIAB(atlasName.ToLower());

				while (abinfo != null && !abinfo.IsDone)
				{
					yield return null;
				}

				if (abinfo != null)
				{
					atlas = abinfo.objInst as Font;
				}

				AssetBundles.ABLoadInfo.Release(abinfo);
				Setdone();
				abinfo = null;
			}
			if (CheckAlreadyUnloaded()) yield break;
			PushAction<Font>();
		}

		/// <summary>
		/// Looks up persistent fonts by name first, so a persistent UIFont is served without a
		/// bundle load; otherwise the bundle's GameObject supplies the component of type T.
		/// </summary>
		IEnumerator Load<T>() where T : UnityEngine.Component
		{

			var font = LuaPanelManager.instance.GetPersistUIFontByAtlasName(atlasName);
			if (font != null)
			{
				atlas = font;
				done = true;
			}
			if (atlas == null)
			{
				AssetBundles.ABLoadInfo abinfo = GameManager.assetBundleNew.CreatUIAB(atlasName);

				if (abinfo != null)
				{
					while (abinfo != null && !abinfo.IsDone)
					{
						yield return null;
					}

					if (abinfo != null && abinfo.objInst != null)
					{
						// GetComponent returns null when the GameObject lacks T, and the waiters
						// then receive null.
						atlas = (abinfo.objInst as GameObject).GetComponent<T>();
					}

					AssetBundles.ABLoadInfo.Release(abinfo);
					Setdone();
					abinfo = null;
				}
			}
			if (CheckAlreadyUnloaded()) yield break;
			PushAction<T>();
		}

		/// <summary>
		/// Runs after a load finishes: when referenceCount fell to zero meanwhile, the loaded asset
		/// is released as in Unload and the record is reset, so a later request loads it again.
		/// </summary>
		private bool CheckAlreadyUnloaded()
		{
			if (referenceCount <= 0)
			{
				if (atlas != null)
				{
					UnloadRefObject(atlas);
					if (CanDestroySelf)
					{
						DestroyAsset(atlas, true);
					}
				}
				inited = false;
				done = false;
				atlas = null;
				referenceCount = 0;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each call drops one reference; the asset is released only when the count reaches zero or
		/// force is set. Example: a count of 2 becomes 1 and returns; a count of 1 becomes 0 and
		/// releases. Persistent fonts are never released, though their count still drops.
		/// </summary>
		public void Unload(bool force = false)
		{
			if (--referenceCount > 0 && !force)
			{
				return;
			}
			if (LuaPanelManager.instance.IsPersistUiFont(atlasName))
            {
				return;
            }
			// Clearing inited lets the next load request on this record start a fresh load.
			inited = false;
			done = false;
			if (atlas != null)
			{
				UnloadRefObject(atlas);
				if (CanDestroySelf)
				{
					DestroyAsset(atlas, true);
				}
			}
			atlas = null;
			referenceCount = 0;
		}

		/// <summary>
		/// Matches the exact runtime type, so only UIAtlas and UIFont objects have their textures
		/// and materials destroyed; dynamic fonts keep theirs.
		/// </summary>
		private void UnloadRefObject(UnityEngine.Object obj)
		{
			if (obj != null)
			{
				var type = obj.GetType();
				if (type == typeof(UIAtlas))
				{
					var atlas = obj as UIAtlas;
					if (atlas.spriteMaterial != null)
					{
						// Materials with this shader also hold a separate alpha texture, which is
						// destroyed before the main texture and the material.
						if (atlas.spriteMaterial.shader.name.Equals("Mogo/Transparent Colored"))
						{
							var alphaTexture = atlas.spriteMaterial.GetTexture("_AlphaTex");
							if (alphaTexture != null)
							{
								DestroyAsset(alphaTexture, true);
							}
						}
						DestroyAsset(atlas.spriteMaterial.mainTexture, true);
						DestroyAsset(atlas.spriteMaterial, true);

					}
				}
				else if (type == typeof(UIFont))
				{
					var font = obj as UIFont;
					if (font.material != null && !font.isDynamic)
					{
						if (font.material.shader.name.Equals("Mogo/Transparent Colored"))
						{
							var alphaTexture = font.material.GetTexture("_AlphaTex");
							if (alphaTexture != null)
							{
								DestroyAsset(alphaTexture, true);
							}
						}
						DestroyAsset(font.material.mainTexture, true);
						DestroyAsset(font.material, true);
					}
				}
            }
		}
		/// <summary>
		/// Destroys the object, asset objects included, then unloads it and advances the wrapping
		/// counter.
		/// </summary>
		private void DestroyAsset(UnityEngine.Object obj, bool allowDestroyingAssets)
		{
			UnityEngine.Object.DestroyImmediate(obj, allowDestroyingAssets);
			Resources.UnloadAsset(obj);
			UnloadObjectCount++;
			if (UnloadObjectCount >= LuaPanelManager.WhenUnloadUnusedAsset)
			{
				UnloadObjectCount = 0;
			}
		}

	}

	public List<UIFont> persistFont = new List<UIFont>();

	/// <summary>
	/// Compares each lowercased font name or dynamic font name with name, which must already be
	/// lowercase to match; the record keys passed in are.
	/// </summary>
	public bool IsPersistUiFont(string name)
    {
		for (int i = 0; i < instance.persistFont.Count; i++)
		{
			if (
				(persistFont[i] != null && persistFont[i].dynamicFont != null && persistFont[i].dynamicFont.name.ToLower().Equals(name)) ||
				(persistFont[i] != null && persistFont[i].name.ToLower().Equals(name))
				)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Dynamic mode matches on the dynamic font's name, otherwise on the UIFont's own name, both
	/// lowercased; returns the first match or null.
	/// </summary>
	private UIFont GetPersistUIFontByAtlasName(string name, bool _isDynamicFont = false)
	{
		for (int i = 0; i < instance.persistFont.Count; i++)
		{
			if (_isDynamicFont)
            {
				if (instance.persistFont[i].dynamicFont != null && instance.persistFont[i].dynamicFont.name.ToLower().Equals(name))
				{
					return instance.persistFont[i];
				}
			}
			else
            {
				if (instance.persistFont[i].name.ToLower().Equals(name))
				{
					return instance.persistFont[i];
				}
			}
		}
		return null;
	}
	
	/// <summary>
	/// Stops every coroutine on the manager, pending loads included, then unloads each panel's
	/// scripts and drops the panel cache; atlas records are kept.
	/// </summary>
	public void UnloadResources()
	{
		UnLoadScripts();
		ShowLuaGCCount();
	}

	private void UnLoadScripts()
	{
		StopAllCoroutines();
		foreach (var item in cachedPanel)
		{
			item.Value.UnloadLuaScript();
		}
		
		cachedPanel.Clear();
	}

	/// <summary>
	/// Finds the component in the scene when Awake has not run yet or the stored instance was
	/// destroyed.
	/// </summary>
	public static LuaPanelManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = FindObjectOfType<LuaPanelManager>();
			}
			return instance;
		}
	}

	void Awake()
	{
		instance = this;
	}

	/// <summary>
	/// Lowercases the name, reuses or creates the shared record, then waits on its load. A new
	/// record starts at one reference and may destroy its asset on unload.
	/// </summary>
	public IEnumerator LoadAtlas<T>(string atlasName, Action<T> completed = null) where T : UnityEngine.Component
	{
		atlasName = atlasName.ToLower();
		AtlasDownloadInfo adi = null;
		if (cachedAtlasDownloadInfo.TryGetValue(atlasName, out adi))
		{
			// Records whose config forbids unloading are never released, so their count is not
			// kept.
			if (adi.IsUnLoad) adi.referenceCount++;
		}
		else
		{
			adi = new AtlasDownloadInfo(atlasName);
			cachedAtlasDownloadInfo.Add(atlasName, adi);
			adi.CanDestroySelf = true;
		}

		yield return StartCoroutine(adi.LoadAtlas<T>(completed));
	}

	public IEnumerator LoadTexture2D(string atlasName, Action<Texture2D> completed = null)
	{
		atlasName = atlasName.ToLower();
		AtlasDownloadInfo adi = null;

		if (cachedAtlasDownloadInfo.TryGetValue(atlasName, out adi))
		{
			if (adi.IsUnLoad) adi.referenceCount++;
		}
		else
		{
			adi = new AtlasDownloadInfo(atlasName);
			adi.CanDestroySelf = true;
			cachedAtlasDownloadInfo.Add(atlasName, adi);
		}

		yield return StartCoroutine(adi.LoadTexture(completed));
	}
	
	/// <summary>
	/// Unlike the other loaders, a reused record gets no extra reference here.
	/// </summary>
	public IEnumerator LoadLangueUI(string atlasName, Action<Texture2D> completed = null)
	{
		atlasName = atlasName.ToLower();
		AtlasDownloadInfo adi = null;
		
		if (cachedAtlasDownloadInfo.TryGetValue(atlasName, out adi))
		{
		}
		else
		{
			adi = new AtlasDownloadInfo(atlasName);
			adi.CanDestroySelf = true;
			cachedAtlasDownloadInfo.Add(atlasName, adi);
		}

		yield return StartCoroutine(adi.LoadLanguageUI(completed));
	}

	public IEnumerator LoadDynamicFont(string fontname, Action<Font> completed = null)
	{
		fontname = fontname.ToLower();
		AtlasDownloadInfo adi = null;

		if (cachedAtlasDownloadInfo.TryGetValue(fontname, out adi))
		{
			if (adi.IsUnLoad) adi.referenceCount++;
		}
		else
		{
			adi = new AtlasDownloadInfo(fontname);
			adi.CanDestroySelf = true;
			cachedAtlasDownloadInfo.Add(fontname, adi);
		}

		yield return StartCoroutine(adi.LoadDynamicFont(completed));
	}

	/// <summary>
	/// Registers an asset that is already loaded so later requests reuse it. A record whose count
	/// had fallen to zero is refilled with this object; dynamicPanel keeps the object itself from
	/// being destroyed on unload.
	/// </summary>
	public void SetLoadedAtlasAndFontToCache<T>(string atlasName, T obj, bool dynamicPanel = false)
	{
		atlasName = atlasName.ToLower();
		AtlasDownloadInfo adi = null;
		if (cachedAtlasDownloadInfo.TryGetValue(atlasName, out adi))
		{
			if (adi.IsUnLoad)
			{
				if (adi.referenceCount == 0)
				{
					adi.inited = true;
					adi.Setdone();
					adi.SetAtlas(obj);
				}
				adi.referenceCount++;
				if (dynamicPanel == true)
					adi.CanDestroySelf = false;
			}
		}
		else
		{
			// A new record keeps CanDestroySelf false in both cases and starts at one reference
			// with the object already marked done.
			adi = new AtlasDownloadInfo(atlasName);
			adi.inited = true;
			if (dynamicPanel == true)
				adi.CanDestroySelf = false;
			adi.Setdone();
			adi.SetAtlas(obj);
			cachedAtlasDownloadInfo.Add(atlasName, adi);
		}

	}

	/// <summary>
	/// Looks up by lowercased name and returns null when no record exists; nothing is created.
	/// </summary>
	public AtlasDownloadInfo GetAtlas(string atlasName)
	{
		atlasName = atlasName.ToLower();
		AtlasDownloadInfo adi = null;
		if (cachedAtlasDownloadInfo.TryGetValue(atlasName, out adi))
		{
		}
		return adi;
	}



	/// <summary>
	/// 打开主界面的加载函数
	/// </summary>
	public IEnumerator LoadMainUI(string panelName, Action<LuaPanelData> completed, bool onlyInstantiate = false)
	{
		// A cached panel is shown again and the callback runs at once, before ShowPanel has
		// finished; a new panel is created without the load animation, and the callback runs after
		// LoadPanel returns, even when that load failed.
		LuaPanelData luaPanelData = null;

		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			try
			{
				luaPanelData.onlyInstantiate = onlyInstantiate;
				luaPanelData.Show();
			}
			catch (Exception e)
			{
				Debug.LogError(e.ToString());
			}
		}
		else
		{
			luaPanelData = new LuaPanelData(panelName);
			luaPanelData.showLoadAnimation = false;
			Instance.cachedPanel.Add(panelName, luaPanelData);
			luaPanelData.onlyInstantiate = onlyInstantiate;
			yield return Instance.StartCoroutine(luaPanelData.LoadPanel());
		}

		if (completed != null)
		{
			completed(luaPanelData);
		}
	}

	/// <summary>
	/// Instantiates or reuses a panel with onlyInstantiate set, so ShowPanel neither reloads
	/// atlases nor calls ShowPad; the key is lowercased here.
	/// </summary>
	public static void InitPanel(string panelName)
	{
		LuaPanelData luaPanelData = null;

		if (Instance.cachedPanel.TryGetValue(panelName.ToLower(), out luaPanelData))
		{
			if (luaPanelData == null)
			{
				Debug.LogError("luaPanelData is nil  panelName is " + panelName);
				return;
			}
			luaPanelData.onlyInstantiate = true;
			luaPanelData.Show();
		}
		else
		{
			luaPanelData = new LuaPanelData(panelName.ToLower());
			luaPanelData.onlyInstantiate = true;
			// StartCoroutine runs LoadPanel up to its first yield before the entry is added, so
			// the entry is cached by the time the load resumes.
			Instance.StartCoroutine(luaPanelData.LoadPanel());
			Instance.cachedPanel.Add(panelName.ToLower(), luaPanelData);
		}
	}

	/// <summary>
	/// Queues a call with no arguments; if the panel already holds a queued call, this one goes to
	/// the list.
	/// </summary>
	public static void InitPanel(string panelName, string functionName)
	{
		LuaPanelData luaPanelData = null;

		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { });
			luaPanelData.Show();
		}
		else
		{
			luaPanelData = new LuaPanelData(panelName);
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { });
			Instance.StartCoroutine(luaPanelData.LoadPanel());
			Instance.cachedPanel.Add(panelName, luaPanelData);
		}
	}

	/// <summary>
	/// Force-unloads every non-persistent record regardless of its count, then empties the
	/// dictionary, persistent records included, so later loads create fresh records.
	/// </summary>
	public void UnLoadAllcachedAtlas()
	{
		foreach (var adiName in cachedAtlasDownloadInfo.Keys)
		{
			if (IsPersistUiFont(adiName))
            {
				continue;
            }
			var adi = GetAtlas(adiName);
			if (adi != null)
			{
				adi.Unload(true);
			}
		}
		cachedAtlasDownloadInfo.Clear();
	}


	public static void InitPanel(string panelName, string functionName, object arg1)
	{
		LuaPanelData luaPanelData = null;

		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1 });
			luaPanelData.Show();
		}
		else
		{
			luaPanelData = new LuaPanelData(panelName);
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1 });
			Instance.StartCoroutine(luaPanelData.LoadPanel());
			Instance.cachedPanel.Add(panelName, luaPanelData);
		}
	}

	public static void InitPanel(string panelName, string functionName, object arg1, object arg2)
	{
		LuaPanelData luaPanelData = null;

		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1, arg2 });
			luaPanelData.Show();
		}
		else
		{
			luaPanelData = new LuaPanelData(panelName);
			luaPanelData.onlyInstantiate = true;
			luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1, arg2 });
			Instance.StartCoroutine(luaPanelData.LoadPanel());
			Instance.cachedPanel.Add(panelName, luaPanelData);
		}
	}

	/// <summary>
	/// Does nothing while dynamic atlas loading is disabled. The bundle path is lowercased while
	/// the cache key keeps the caller's casing.
	/// </summary>
	public static void Open(string panelName)
	{
		if (!SystemManager.instance.disableDynamicLoadAtlas)
		{
			LuaPanelData luaPanelData = null;

			if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
			{
				luaPanelData.Show();
			}
			else
			{
				luaPanelData = new LuaPanelData(panelName.ToLower());
				Instance.StartCoroutine(luaPanelData.LoadPanel());
				Instance.cachedPanel.Add(panelName, luaPanelData);
			}
		}
	}

	/// <summary>
	/// Here the bundle path keeps the caller's casing as well.
	/// </summary>
	public static void Open(string panelName, string functionName)
	{
		if (!SystemManager.instance.disableDynamicLoadAtlas)
		{
			LuaPanelData luaPanelData = null;

			if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
			{
				luaPanelData.SetCallFunctionAndParams(functionName, new object[] { });
				luaPanelData.Show();
			}
			else
			{
				luaPanelData = new LuaPanelData(panelName);
				luaPanelData.SetCallFunctionAndParams(functionName, new object[] { });
				Instance.StartCoroutine(luaPanelData.LoadPanel());
				Instance.cachedPanel.Add(panelName, luaPanelData);

			}
		}

	}

	public static void Open(string panelName, string functionName, object arg1)
	{
		if (!SystemManager.instance.disableDynamicLoadAtlas)
		{
			LuaPanelData luaPanelData = null;

			if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
			{
				luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1 });
				luaPanelData.Show();
			}
			else
			{
				luaPanelData = new LuaPanelData(panelName.ToLower());
				luaPanelData.SetCallFunctionAndParams(functionName, new object[] { arg1 });
				Instance.StartCoroutine(luaPanelData.LoadPanel());
				Instance.cachedPanel.Add(panelName, luaPanelData);

			}
		}
	}

	public static void Open(string panelName, string functionName, object arg1, object arg2)
	{
	}

	public static void Open(string panelName, string functionName, object arg1, object arg2, object arg3)
	{
	}

	/// <summary>
	/// Only cached panels can be closed; unknown names are ignored.
	/// </summary>
	public static void Close(string panelName)
	{
		LuaPanelData luaPanelData = null;
		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			luaPanelData.Close();
		}
	}

	/// <summary>
	/// Reloads the missing atlases of a cached panel through LoadUIAtlas.
	/// </summary>
	public static void CheckAtlas(string panelName)
	{
		LuaPanelData luaPanelData = null;
		if (Instance.cachedPanel.TryGetValue(panelName, out luaPanelData))
		{
			Instance.StartCoroutine(luaPanelData.LoadUIAtlas());
		}
	}

	/// <summary>
	/// Calls OnUnload on every loaded panel but leaves the cache entries in place.
	/// </summary>
	public void ClearPanelInfos()
	{

		var itr = cachedPanel.GetEnumerator();
		while (itr.MoveNext())
		{
			if (itr.Current.Value.padBase != null)
			{
				itr.Current.Value.padBase.OnUnload();
			}
		}
	}

	/// <summary>
	/// Loads are stopped first, so no coroutine touches the caches while they are cleared; asset
	/// records are dropped without unloading their assets.
	/// </summary>
	void OnDestroy()
	{
		StopAllCoroutines();
		ClearPanelInfos();
		cachedPanel.Clear();
		cachedAtlasDownloadInfo.Clear();
	}

	void ShowLuaGCCount()
	{
	}
};
