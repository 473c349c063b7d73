// Stand-in for Unity's UnityEngine, not the engine: only what the plug-ins and the example call.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine{
	public static class Resources {
		// An asset is Resources/<path>.json in the working folder: the public fields of the ScriptableObject class named path.
		public static Object Load(string path){
			string file = Path.Combine("Resources", path + ".json");
			if(!File.Exists(file))
			{
				return null;
			}
			Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(path)).First(found => found != null);
			Object asset = (Object)Activator.CreateInstance(type);
			JsonUtility.FromJsonOverwrite(File.ReadAllText(file), asset);
			return asset;
		}
	}
}
