/*
 * Keeps a static registry of active playbacks, giving each one a serial id when it is registered
 * and returning int.MinValue for any playback not in it. StopAll stops every registered playback
 * of a known concrete type, working through a separate list.
 */
using System.Collections.Generic;
namespace SoldaLix.Playback
{

    public static class GrapePlaybackManager
    {
        static Dictionary<IGrapePlayback, int> playbacks = new Dictionary<IGrapePlayback, int>();

        /// <summary>
        /// Starts at int.MinValue and is incremented before use, so the first id handed out is
        /// int.MinValue + 1 and GetID can use int.MinValue to mean "not registered".
        /// </summary>
        static int serialNumber = int.MinValue;

        public static void StopAll()
        {
            // Keys are copied into stoppingPlaybacks before any Stop call, so a Stop that ends up
            // unregistering a playback does not change the dictionary while it is being
            // enumerated.
            stoppingPlaybacks.Clear();
            foreach (var kvp in playbacks)
            {
                var playback = kvp.Key;
                if (playback != null && !stoppingPlaybacks.Contains(playback))
                {
                    stoppingPlaybacks.Add(playback);
                }
            }
            for (int i = 0; i < stoppingPlaybacks.Count; i++)
            {
                var playback = stoppingPlaybacks[i];
                if (playback != null)
                {
                    // Only these three concrete types are stopped; any other IGrapePlayback in the
                    // registry keeps running.
                    if (playback is SoldaLixPlayer soldaLixPlayer)
                    {
                        soldaLixPlayer.Stop();
                    }
                    else if (playback is GrapePlayer grapePlayer)
                    {
                        grapePlayer.Stop();
                    }
                    else if (playback is GrapePlayback grapePlayback)
                    {
                        grapePlayback.Stop();
                    }
                }
            }
            stoppingPlaybacks.Clear();
        }
        static List<IGrapePlayback> stoppingPlaybacks = new List<IGrapePlayback>();

        public static bool IsRegister(IGrapePlayback player)
        {
            return playbacks.ContainsKey(player);
        }

        public static void Register(IGrapePlayback player)
        {
            // A repeated registration is ignored and keeps its first id.
            if (playbacks.ContainsKey(player)) return;

            serialNumber++;
            playbacks.Add(player, serialNumber);
        }

        public static void Unregister(IGrapePlayback player)
        {
            if (playbacks.ContainsKey(player))
            {
                playbacks.Remove(player);
            }
        }

        public static int GetID(IGrapePlayback player)
        {
            if (playbacks.TryGetValue(player, out var id))
            {
                return id;
            }
            else
            {
                return int.MinValue;
            }
        }
    }
}
