// Stand-in for UnityEngine.RuntimeAnimatorController (Unity engine): the clips an Animator controller holds.
// A controller file under a Resources folder (.controller, JSON: {"animationClips": [{"name", "length",
// "events": [{"time", "functionName"}]}]}) loads as one; each of its states is the clip of its name,
// entered by the trigger of that name (see Animator).
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];

        [ModuleInitializer]
        internal static void Register()
        {
            Resources.Loaders.Add((path, type) => type.IsAssignableFrom(typeof(RuntimeAnimatorController)) && Resources.FindFile(path, ".controller") is string file
                ? Read(Path.GetFileName(path), File.ReadAllText(file)) : null);
        }

        static RuntimeAnimatorController Read(string name, string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
                return new RuntimeAnimatorController
                {
                    name = name,
                    animationClips = doc.RootElement.GetProperty("animationClips").EnumerateArray().Select(c => new AnimationClip
                    {
                        name = c.GetProperty("name").GetString(),
                        length = c.GetProperty("length").GetSingle(),
                        events = c.TryGetProperty("events", out JsonElement events)
                            ? events.EnumerateArray().Select(e => new AnimationEvent { time = e.GetProperty("time").GetSingle(), functionName = e.GetProperty("functionName").GetString() }).ToArray()
                            : new AnimationEvent[0],
                    }).ToArray(),
                };
        }
    }
}
