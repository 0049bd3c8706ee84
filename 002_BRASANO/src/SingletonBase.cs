/*
 * Preloads prefabs for singleton types and tracks when they are ready. PreloadAsset registers each
 * type tagged with SingletonInitAttribute whose own type or direct base type is built from
 * Singleton<>, and starts loading its path. CheckLoaded reports when every started load's callback
 * has run. UseRootGameObject finds or creates one shared holder object that survives scene loads.
 */
using UnityEngine;
using System;
using System.Reflection;

public abstract class SingletonBase : MonoBehaviour
{
	private const string _singletonUseKey = "Singleton Use";
	private static GameObject _useRootGameObject;
	private static int _totalInitCount;
	private static int _initSucCount;

	protected static GameObject UseRootGameObject
	{
		get
		{
			if (_useRootGameObject == null)
			{
				_useRootGameObject = GameObject.Find(_singletonUseKey);
				if (_useRootGameObject == null)
				{
					_useRootGameObject = new GameObject(_singletonUseKey);
					GameObject.DontDestroyOnLoad(_useRootGameObject);
				}
			}
			return _useRootGameObject;
		}
	}

	public static bool CheckLoaded()
	{
		// Returns false before PreloadAsset has run, and also when it found no tagged types,
		// because a total of zero is rejected.
		if (_totalInitCount != 0 && _initSucCount == _totalInitCount)
		{
			return true;
		}
		return false;
	}

	public static void PreloadAsset()
	{
		_totalInitCount = 0;
		_initSucCount = 0;

		Assembly assembly = typeof(SingletonInitAttribute).Assembly;
		Type[] types = assembly.GetTypes();
		foreach (Type type in types)
		{
			Type t = type;

			// Only one level is checked, so a class that derives from a Singleton<> subclass is
			// skipped.
			if (!t.IsGenericType)
			{
				t = t.BaseType;

				if (null == t || !t.IsGenericType)
				{
					continue;
				}
			}

			if (t.GetGenericTypeDefinition() == typeof(Singleton<>))
			{
				SingletonInitAttribute attr = type.GetCustomAttribute<SingletonInitAttribute>();
				if (attr != null)
				{
					_totalInitCount++;
					PrefabLoaderAdapt.LoadObj(attr.Path, (obj)=>
					{
						_initSucCount++;
					});
				}
			}
		}
	}
}

public class SingletonInitAttribute : Attribute
{
	public string Path { get; private set; }

	public SingletonInitAttribute(string path)
	{
		this.Path = path;
	}
}
