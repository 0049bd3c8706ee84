// Stand-in for the character part of the game's map server: the avatar icon and frame changes
// (C2M_ChangeAvatarIcon / C2M_ChangeAvatarFrame, whose replies the client waits for) and the GM
// "changeName" set that field of the logged-in character in the world, so the next login reply
// carries it, and are answered; before login they are refused. No name or avatar rule is checked.
using System;
using Game.Protobuf.Types;
using Main.Game.Shared.ErrorCode;
using Main.Game.Shared.OpCode;

namespace Server
{
    public static class CharacterHandlers
    {
        public static void Register(MapServer map)
        {
            World world = map.World;
            map.Register(MapServerOpCode.C2M_ChangeAvatarIcon, (session, rpcId, body) =>
            {
                uint id = C2MChangeAvatarIcon.Parser.ParseFrom(body).AvatarIconId;
                bool done = Change(world, session, "avatar icon " + id, c => c.AvatarIconId = id, c => c.AvatarIconId = id);
                session.SendEvent(MapServerToClientOpCode.M2C_ChangeAvatarIcon, rpcId, new EmptyMessage(), done ? 0 : (int)ErrorCode.Character_ChangeAvatarIconFailed);
            });
            map.Register(MapServerOpCode.C2M_ChangeAvatarFrame, (session, rpcId, body) =>
            {
                uint id = C2MChangeAvatarFrame.Parser.ParseFrom(body).AvatarFrameId;
                bool done = Change(world, session, "avatar frame " + id, c => c.AvatarFrameId = id, c => c.AvatarFrameId = id);
                session.SendEvent(MapServerToClientOpCode.M2C_ChangeAvatarFrame, rpcId, new EmptyMessage(), done ? 0 : (int)ErrorCode.Character_ChangeAvatarFrameFailed);
            });
            map.GMCommands["changeName"] = (session, rpcId, body) =>
            {
                var request = C2MGMInstruction.Parser.ParseFrom(body);
                string name = request.Parameters.Count > 0 ? request.Parameters[0] : "";
                bool done = name.Length > 0 && Change(world, session, "name " + name, c => c.Name = name, c => c.Name = name);
                session.Reply(MapServerToClientOpCode.M2C_GMInstruction, rpcId, new M2CGMInstruction
                {
                    MethodName = request.MethodName, ErrorCode = done ? 0 : (int)ErrorCode.Character_ChangeNameFailed
                });
            };
        }

        /// <summary>Sets the field on the world's character and on the session's copy of it; false before login.</summary>
        private static bool Change(World world, MapSession session, string what, Action<World.CharacterEntry> inWorld, Action<LoginCharacterData> inSession)
        {
            var character = session.Character;
            Log.Line("map", $"#{session.Id} character {character?.Id.ToString() ?? "(not logged in)"} {what}{(character == null ? ": refused" : "")}");
            if (character == null)
                return false;
            lock (world.Character)
                inWorld(world.Character);
            inSession(character);
            return true;
        }
    }
}
