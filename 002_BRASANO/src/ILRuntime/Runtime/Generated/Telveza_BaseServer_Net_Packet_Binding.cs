/*
 * Lets interpreted code call the host Packet type directly: its typed Write overloads, its typed
 * and string/byte reads, one generic ReadMessage instance per message type, and its ushort
 * constructor. Register looks up each host member by name and exact parameter types. For the
 * generic reads it closes a matching ReadMessage definition over each message type. It then maps
 * every member to a static handler on the AppDomain. Each handler follows one path: take the
 * Packet and any argument from the interpreter's evaluation stack, free the consumed slots, call
 * the host method, then write the result where the Packet slot was. Register must run on the
 * AppDomain before the interpreted calls it covers.
 */
using System;
using System.Collections.Generic;

using System.Reflection;

using ILRuntime.Runtime.Generated;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class Telveza_BaseServer_Net_Packet_Binding
    {
        /// <summary>
        /// Builds the member-to-handler map for Packet on the given AppDomain. There are three
        /// phases. Non-generic members are resolved by exact signature. Generic definitions are
        /// grouped by name, then closed over each message type. The ushort constructor is resolved
        /// last. Handler numbers follow this registration order, so a handler's suffix tells where
        /// its registration sits.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts GetMethod and GetConstructor to members declared on Packet
            // itself, so a base-class overload with the same signature is never matched. Both
            // Instance and Static are set, so a lookup succeeds whichever kind the member is.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // One local reused for every lookup; each value is handed to
            // RegisterCLRMethodRedirection before the next assignment, so overwriting the local
            // does not touch earlier registrations.
            System.Reflection.MethodBase method;
            // Holds the exact parameter list of the overload being sought; GetMethod matches it
            // type for type, so Write(short) and Write(int) resolve to different methods.
            System.Type[] args;
            // Every handler below casts its stack object to this same type, so the instance must
            // really be a Packet.
            Type type = typeof(global::Telveza.BaseServer.Net.Packet);
            
            
            // ReadBytes here has an out ArraySegment<byte> parameter, so the by-ref form of the
            // type is required; the plain ArraySegment type would not match the out parameter.
            args = new Type[]{typeof(System.ArraySegment<System.Byte>).MakeByRefType()};
            // Finds the out-parameter overload; the parameterless ReadBytes is looked up
            // separately further down and goes to ReadBytes_21.
            method = type.GetMethod("ReadBytes", flag, null, args, null);
            // ReadBytes_0 must also write the out value back through whatever reference the
            // interpreted caller passed, which is why it is longer than the other handlers.
            app.RegisterCLRMethodRedirection(method, ReadBytes_0);
            // The Write overloads share a name and differ only by parameter type, so this
            // one-element array alone picks the sbyte overload, handled by Write_1.
            args = new Type[]{typeof(System.SByte)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_1);
            // The short overload, handled by Write_2, which narrows the stack slot's int back to
            // short before the call.
            args = new Type[]{typeof(System.Int16)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_2);
            // The int overload; Write_3 can pass the slot value unchanged because the slot already
            // holds an int.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_3);
            // The long overload, registered under Write_4.
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_4);
            // The float overload, registered under Write_5.
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_5);
            // The double overload, registered under Write_6.
            args = new Type[]{typeof(System.Double)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_6);
            // The string overload; its argument is a reference kept on the managed stack rather
            // than a value in the slot, so Write_7 also frees the argument slot.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_7);
            // The byte array overload goes to Write_8, which reads its reference argument the same
            // way Write_7 does.
            args = new Type[]{typeof(System.Byte[])};
            method = type.GetMethod("Write", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Write_8);
            // An empty Type array matches only an overload with no parameters, which is how each
            // parameterless read below is told apart from any overload that takes arguments.
            args = new Type[]{};
            method = type.GetMethod("ReadBool", flag, null, args, null);
            // ReadBool_9 returns the bool as an integer slot, 1 for true and 0 for false.
            app.RegisterCLRMethodRedirection(method, ReadBool_9);
            args = new Type[]{};
            method = type.GetMethod("ReadInt8", flag, null, args, null);
            // ReadInt8_10 widens the signed byte into the int slot, keeping its sign.
            app.RegisterCLRMethodRedirection(method, ReadInt8_10);
            args = new Type[]{};
            method = type.GetMethod("ReadInt16", flag, null, args, null);
            // ReadInt16_11 widens the short the same way.
            app.RegisterCLRMethodRedirection(method, ReadInt16_11);
            args = new Type[]{};
            method = type.GetMethod("ReadInt32", flag, null, args, null);
            // ReadInt32_12 copies the int straight into the slot.
            app.RegisterCLRMethodRedirection(method, ReadInt32_12);
            args = new Type[]{};
            method = type.GetMethod("ReadInt64", flag, null, args, null);
            // The 64-bit read is registered under ReadInt64_13.
            app.RegisterCLRMethodRedirection(method, ReadInt64_13);
            args = new Type[]{};
            method = type.GetMethod("ReadFloat", flag, null, args, null);
            // The float read is registered under ReadFloat_14.
            app.RegisterCLRMethodRedirection(method, ReadFloat_14);
            args = new Type[]{};
            method = type.GetMethod("ReadDouble", flag, null, args, null);
            // The double read is registered under ReadDouble_15.
            app.RegisterCLRMethodRedirection(method, ReadDouble_15);
            args = new Type[]{};
            method = type.GetMethod("ReadUInt8", flag, null, args, null);
            // ReadUInt8_16 widens the byte without a sign, so 255 stays 255.
            app.RegisterCLRMethodRedirection(method, ReadUInt8_16);
            args = new Type[]{};
            method = type.GetMethod("ReadUInt16", flag, null, args, null);
            // ReadUInt16_17 stores the ushort in the int slot; every ushort value fits.
            app.RegisterCLRMethodRedirection(method, ReadUInt16_17);
            args = new Type[]{};
            method = type.GetMethod("ReadUInt32", flag, null, args, null);
            // ReadUInt32_18 keeps the 32 bits in the int slot, so large values show up negative
            // there.
            app.RegisterCLRMethodRedirection(method, ReadUInt32_18);
            args = new Type[]{};
            method = type.GetMethod("ReadUInt64", flag, null, args, null);
            // The unsigned 64-bit read is registered under ReadUInt64_19.
            app.RegisterCLRMethodRedirection(method, ReadUInt64_19);
            args = new Type[]{};
            method = type.GetMethod("ReadString", flag, null, args, null);
            // ReadString_20 returns a reference, so it pushes onto the managed stack instead of
            // filling the slot's Value.
            app.RegisterCLRMethodRedirection(method, ReadString_20);
            args = new Type[]{};
            // Same name as the overload registered first, but the empty array selects the version
            // without the out parameter.
            method = type.GetMethod("ReadBytes", flag, null, args, null);
            // ReadBytes_21 pushes the returned object; unlike ReadBytes_0 it has no reference
            // argument to write through.
            app.RegisterCLRMethodRedirection(method, ReadBytes_21);

            // An open generic method cannot be found by GetMethod with a closed type argument, so
            // definitions are gathered by name here and closed later; one name can map to several
            // definitions if Packet overloads a generic method.
            Dictionary<string, List<MethodInfo>> genericMethods = new Dictionary<string, List<MethodInfo>>();
            // Serves as the out target of every TryGetValue below; each lookup replaces its value.
            List<MethodInfo> lst = null;
            // GetMethods without flags returns public instance and static methods, inherited
            // public ones included, so this scan is wider than the DeclaredOnly lookups above.
            foreach(var m in type.GetMethods())
            {
                // Only open definitions are kept, because MakeGenericMethod is valid only on a
                // generic method definition.
                if(m.IsGenericMethodDefinition)
                {
                    // The first definition with a given name creates its list; later ones with the
                    // same name are appended to it, so two ReadMessage<T> overloads would share
                    // one list.
                    if (!genericMethods.TryGetValue(m.Name, out lst))
                    {
                        lst = new List<MethodInfo>();
                        // Storing the list in the dictionary before adding means the next
                        // same-named definition finds it through TryGetValue.
                        genericMethods[m.Name] = lst;
                    }
                    // Appends to the list just fetched or created, so every definition lands under
                    // its own name.
                    lst.Add(m);
                }
            }
             // Starts one block per message type, each built the same way. The single-element
             // array is both the type argument for MakeGenericMethod and, through
             // MatchGenericParameters, the return type the closed method must have.
             args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams)};
            // If Packet has no generic method named ReadMessage, the dictionary misses, the block
            // is skipped and no redirection exists for this type.
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                // Walks every ReadMessage definition in the order GetMethods returned them; with
                // one definition the loop runs once.
                foreach(var m in lst)
                {
                    // MatchGenericParameters compares the definition's generic arity and its
                    // return type after substituting the type argument, and takes its parameter
                    // list to be empty because no parameter types follow the return type here.
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams)))
                    {
                        // Produces the closed ReadMessage<M2CCrossServerPVPEditTroopTeams>; the
                        // redirection is keyed on this closed method, so calls with any other type
                        // argument are not affected.
                        method = m.MakeGenericMethod(args);
                        // From now on, interpreted calls to this closed method run ReadMessage_22
                        // instead of the general call path.
                        app.RegisterCLRMethodRedirection(method, ReadMessage_22);
                        // Stops after the first matching definition so one type argument never
                        // receives two registrations.
                        break;
                    }
                }
            }
            // Same pattern for M2CCrossServerPVPSwitchEditTroopTeam; a new array is assigned
            // rather than the old one being changed.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam)))
                    {
                        method = m.MakeGenericMethod(args);
                        // Handler ReadMessage_23 serves only this closed method.
                        app.RegisterCLRMethodRedirection(method, ReadMessage_23);
                        break;
                    }
                }
            }
            // Block for M2CCrossServerPVPSetTroop, which is handled by ReadMessage_24.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop)))
                    {
                        // MakeGenericMethod throws ArgumentException if the type argument breaks a
                        // constraint on the definition's type parameter, which would end Register
                        // before any later registration.
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_24);
                        break;
                    }
                }
            }
            // Block for M2CCrossServerPVPReplay, whose redirection goes to ReadMessage_25.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCrossServerPVPReplay)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCrossServerPVPReplay)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_25);
                        break;
                    }
                }
            }
            // Block for M2CGuildRally. The global:: prefix resolves Game from the root namespace,
            // so a namespace of the same name nested under ILRuntime.Runtime.Generated cannot
            // capture it.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildRally)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildRally)))
                    {
                        method = m.MakeGenericMethod(args);
                        // ReadMessage_26 is reached only through this closed method.
                        app.RegisterCLRMethodRedirection(method, ReadMessage_26);
                        break;
                    }
                }
            }
            // Block for M2CRallyTroopUpdate, which is handled by ReadMessage_27.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CRallyTroopUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CRallyTroopUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_27);
                        break;
                    }
                }
            }
            // Block for M2CRallyTroopJoin, which is handled by ReadMessage_28.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CRallyTroopJoin)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CRallyTroopJoin)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_28);
                        break;
                    }
                }
            }
            // Block for M2CRallyTroopOut, which is handled by ReadMessage_29.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CRallyTroopOut)};
            // Each block repeats the dictionary lookup; the lookup is keyed by name, so the cost
            // does not grow with the number of blocks.
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CRallyTroopOut)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_29);
                        break;
                    }
                }
            }
            // Block for M2CGuildRallyStatusUpdate, which is handled by ReadMessage_30.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_30);
                        break;
                    }
                }
            }
            // Block for M2CGuildRallyPathUpdate, which is handled by ReadMessage_31.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildRallyPathUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildRallyPathUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_31);
                        break;
                    }
                }
            }
            // Block for M2CGuildRallySoldierUpdate, which is handled by ReadMessage_32.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_32);
                        break;
                    }
                }
            }
            // Block for M2CGuildRallyClose, which is handled by ReadMessage_33.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildRallyClose)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildRallyClose)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_33);
                        break;
                    }
                }
            }
            // Block for RallyProto, which has no M2C prefix but goes through the same ReadMessage
            // matching and is handled by ReadMessage_34.
            args = new Type[]{typeof(global::Game.Protobuf.Types.RallyProto)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.RallyProto)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_34);
                        break;
                    }
                }
            }
            // Block for M2CRallyTroopArrive, which is handled by ReadMessage_35.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CRallyTroopArrive)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CRallyTroopArrive)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_35);
                        break;
                    }
                }
            }
            // Block for M2CGuildMarkerEdit, which is handled by ReadMessage_36.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMarkerEdit)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMarkerEdit)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_36);
                        break;
                    }
                }
            }
            // Block for M2CGuildMarkerUpdate, which is handled by ReadMessage_37.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMarkerUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMarkerUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_37);
                        break;
                    }
                }
            }
            // Block for M2CGuildMarkerViewTime, which is handled by ReadMessage_38.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMarkerViewTime)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMarkerViewTime)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_38);
                        break;
                    }
                }
            }
            // Block for M2CGuildTechUpdate, which is handled by ReadMessage_39.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildTechUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildTechUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_39);
                        break;
                    }
                }
            }
            // Block for M2CGuildTechGroupData, which is handled by ReadMessage_40.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildTechGroupData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildTechGroupData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_40);
                        break;
                    }
                }
            }
            // Block for M2CGuildTechAddExp, which is handled by ReadMessage_41.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildTechAddExp)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildTechAddExp)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_41);
                        break;
                    }
                }
            }
            // Block for M2CGuildResourceUpdate, which is handled by ReadMessage_42.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildResourceUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildResourceUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_42);
                        break;
                    }
                }
            }
            // Block for M2CGuildDepotDonate, which is handled by ReadMessage_43.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildDepotDonate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildDepotDonate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_43);
                        break;
                    }
                }
            }
            // Block for M2CGuildTechActiveNotify, which is handled by ReadMessage_44.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildTechActiveNotify)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildTechActiveNotify)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_44);
                        break;
                    }
                }
            }
            // Block for M2CGuildHelpUpdate, which is handled by ReadMessage_45.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildHelpUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildHelpUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_45);
                        break;
                    }
                }
            }
            // Block for M2CGuildCityDonateResource, which is handled by ReadMessage_46.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildCityDonateResource)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildCityDonateResource)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_46);
                        break;
                    }
                }
            }
            // Block for M2CGuildCityUpdate, which is handled by ReadMessage_47.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildCityUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildCityUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_47);
                        break;
                    }
                }
            }
            // Block for M2CGuildCityReinforceUpdate, which is handled by ReadMessage_48.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_48);
                        break;
                    }
                }
            }
            // Block for M2CGuildCityReinforceLeaderUpdate, which is handled by ReadMessage_49.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_49);
                        break;
                    }
                }
            }
            // Block for M2CGuildCityReinforceSoldierUpdate, which is handled by ReadMessage_50.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_50);
                        break;
                    }
                }
            }
            // Block for M2CAutoGuildInvite, which is handled by ReadMessage_51.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CAutoGuildInvite)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CAutoGuildInvite)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_51);
                        break;
                    }
                }
            }
            // Block for M2CGuildInvite, which is handled by ReadMessage_52.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildInvite)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildInvite)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_52);
                        break;
                    }
                }
            }
            // Block for M2CGuildBunkerUpdate, which is handled by ReadMessage_53.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildBunkerUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildBunkerUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_53);
                        break;
                    }
                }
            }
            // Block for M2CGuildMemberReinforceData, which is handled by ReadMessage_54.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMemberReinforceData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMemberReinforceData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_54);
                        break;
                    }
                }
            }
            // Block for M2CGuildMemberDefendHeroData, which is handled by ReadMessage_55.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMemberDefendHeroData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMemberDefendHeroData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_55);
                        break;
                    }
                }
            }
            // Block for M2CGuildMemberTowerData, which is handled by ReadMessage_56.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMemberTowerData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMemberTowerData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_56);
                        break;
                    }
                }
            }
            // Block for M2CFullGuildData, which is handled by ReadMessage_57.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CFullGuildData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CFullGuildData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_57);
                        break;
                    }
                }
            }
            // Block for M2CGuildList, which is handled by ReadMessage_58.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildList)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildList)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_58);
                        break;
                    }
                }
            }
            // Block for M2CGuildFindPlayer, which is handled by ReadMessage_59.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildFindPlayer)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildFindPlayer)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_59);
                        break;
                    }
                }
            }
            // Block for M2CGuildMarkerSet, which is handled by ReadMessage_60.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMarkerSet)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMarkerSet)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_60);
                        break;
                    }
                }
            }
            // Block for M2CGuildMemberUpdateData, which is handled by ReadMessage_61.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildMemberUpdateData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildMemberUpdateData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_61);
                        break;
                    }
                }
            }
            // Block for M2CGuildProfile, which is handled by ReadMessage_62.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildProfile)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildProfile)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_62);
                        break;
                    }
                }
            }
            // Block for M2CGuildLeaderLocationRealmUpdate, which is handled by ReadMessage_63.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildLeaderLocationRealmUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildLeaderLocationRealmUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_63);
                        break;
                    }
                }
            }
            // Block for M2CGuildPlayerUpdateData, which is handled by ReadMessage_64.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGuildPlayerUpdateData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGuildPlayerUpdateData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_64);
                        break;
                    }
                }
            }
            // Block for PlayerChatInfo, which is handled by ReadMessage_65.
            args = new Type[]{typeof(global::Game.Protobuf.Types.PlayerChatInfo)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.PlayerChatInfo)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_65);
                        break;
                    }
                }
            }
            // Block for M2CQueryPlayerProfiles, which is handled by ReadMessage_66.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CQueryPlayerProfiles)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CQueryPlayerProfiles)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_66);
                        break;
                    }
                }
            }
            // Block for LoginResponse, which is handled by ReadMessage_67.
            args = new Type[]{typeof(global::Game.Protobuf.Types.LoginResponse)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.LoginResponse)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_67);
                        break;
                    }
                }
            }
            // Block for ChatRoomList, which is handled by ReadMessage_68.
            args = new Type[]{typeof(global::Game.Protobuf.Types.ChatRoomList)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.ChatRoomList)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_68);
                        break;
                    }
                }
            }
            // Block for ErrorMessage, which is handled by ReadMessage_69.
            args = new Type[]{typeof(global::Game.Protobuf.Types.ErrorMessage)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.ErrorMessage)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_69);
                        break;
                    }
                }
            }
            // Block for ChatMessage, which is handled by ReadMessage_70.
            args = new Type[]{typeof(global::Game.Protobuf.Types.ChatMessage)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.ChatMessage)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_70);
                        break;
                    }
                }
            }
            // Block for M2CGMMessage, which is handled by ReadMessage_71.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGMMessage)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGMMessage)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_71);
                        break;
                    }
                }
            }
            // Block for M2CSendNote, which is handled by ReadMessage_72.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CSendNote)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CSendNote)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_72);
                        break;
                    }
                }
            }
            // Block for M2CSendNotifyMsg, which is handled by ReadMessage_73.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CSendNotifyMsg)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CSendNotifyMsg)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_73);
                        break;
                    }
                }
            }
            // Block for M2CEnterMap, which is handled by ReadMessage_74.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEnterMap)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEnterMap)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_74);
                        break;
                    }
                }
            }
            // Block for M2CCountryQueryPlayer, which is handled by ReadMessage_75.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCountryQueryPlayer)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCountryQueryPlayer)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_75);
                        break;
                    }
                }
            }
            // Block for M2CCountryUpdate, which is handled by ReadMessage_76.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCountryUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCountryUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_76);
                        break;
                    }
                }
            }
            // Block for M2CCountryUpdateOccupyGuild, which is handled by ReadMessage_77.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCountryUpdateOccupyGuild)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCountryUpdateOccupyGuild)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_77);
                        break;
                    }
                }
            }
            // Block for M2CCountryUpdatePosition, which is handled by ReadMessage_78.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CCountryUpdatePosition)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CCountryUpdatePosition)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_78);
                        break;
                    }
                }
            }
            // Block for M2CEmpireUpdate, which is handled by ReadMessage_79.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEmpireUpdate)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEmpireUpdate)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_79);
                        break;
                    }
                }
            }
            // Block for M2CEmpireUpdateOccupyGuild, which is handled by ReadMessage_80.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEmpireUpdateOccupyGuild)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEmpireUpdateOccupyGuild)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_80);
                        break;
                    }
                }
            }
            // Block for M2CEmpireUpdatePosition, which is handled by ReadMessage_81.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEmpireUpdatePosition)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEmpireUpdatePosition)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_81);
                        break;
                    }
                }
            }
            // Block for M2CEmpireUpdatePolicy, which is handled by ReadMessage_82.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEmpireUpdatePolicy)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEmpireUpdatePolicy)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_82);
                        break;
                    }
                }
            }
            // Block for M2CEmpireQueryPlayer, which is handled by ReadMessage_83.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEmpireQueryPlayer)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEmpireQueryPlayer)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_83);
                        break;
                    }
                }
            }
            // Block for M2CGachaData, which is handled by ReadMessage_84.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CGachaData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CGachaData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_84);
                        break;
                    }
                }
            }
            // Block for M2CMarkerData, which is handled by ReadMessage_85.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CMarkerData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CMarkerData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_85);
                        break;
                    }
                }
            }
            // Block for M2CEnterStage, which is handled by ReadMessage_86.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CEnterStage)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CEnterStage)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_86);
                        break;
                    }
                }
            }
            // Block for M2CSendTroop, which is handled by ReadMessage_87.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CSendTroop)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CSendTroop)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_87);
                        break;
                    }
                }
            }
            // This type comes from Game.Data instead of Game.Protobuf.Types. It still goes through
            // the same ReadMessage matching and is handled by ReadMessage_88.
            args = new Type[]{typeof(global::Game.Data.M2CUpdatePlayerBuffData)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Data.M2CUpdatePlayerBuffData)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_88);
                        break;
                    }
                }
            }
            // Block for M2CPVPResult, which is handled by ReadMessage_89.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPResult)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPResult)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_89);
                        break;
                    }
                }
            }
            // Block for M2CPVPSetTroop, which is handled by ReadMessage_90.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPSetTroop)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPSetTroop)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_90);
                        break;
                    }
                }
            }
            // Block for M2CPVPSaveTroops, which is handled by ReadMessage_91.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPSaveTroops)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPSaveTroops)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_91);
                        break;
                    }
                }
            }
            // Block for M2CPVPChallenge, which is handled by ReadMessage_92.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPChallenge)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPChallenge)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_92);
                        break;
                    }
                }
            }
            // Block for M2CPVPProtect, which is handled by ReadMessage_93.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPProtect)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPProtect)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_93);
                        break;
                    }
                }
            }
            // Block for M2CPVPQueryChallenge, which is handled by ReadMessage_94.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPQueryChallenge)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPQueryChallenge)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_94);
                        break;
                    }
                }
            }
            // Block for M2CPVPQuery, which is handled by ReadMessage_95.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPQuery)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPQuery)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_95);
                        break;
                    }
                }
            }
            // Block for M2CPVPQueryHistory, which is handled by ReadMessage_96.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPQueryHistory)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPQueryHistory)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_96);
                        break;
                    }
                }
            }
            // Last generic block, for M2CPVPQueryRanks, which is handled by ReadMessage_97.
            args = new Type[]{typeof(global::Game.Protobuf.Types.M2CPVPQueryRanks)};
            if (genericMethods.TryGetValue("ReadMessage", out lst))
            {
                foreach(var m in lst)
                {
                    if(m.MatchGenericParameters(args, typeof(global::Game.Protobuf.Types.M2CPVPQueryRanks)))
                    {
                        method = m.MakeGenericMethod(args);
                        app.RegisterCLRMethodRedirection(method, ReadMessage_97);
                        break;
                    }
                }
            }

            // The constructor taking one ushort. Including Static in the flags cannot select a
            // static constructor here, because a type initializer never takes parameters.
            args = new Type[]{typeof(System.UInt16)};
            // The same DeclaredOnly flags apply, so only a constructor declared on Packet with
            // exactly one ushort parameter matches.
            method = type.GetConstructor(flag, null, args, null);
            // Constructor calls from interpreted code (new Packet(x)) now run Ctor_0.
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Handles ReadBytes(out ArraySegment&lt;byte&gt;). The caller pushed the Packet, then a
        /// reference describing where the out value must go. After the call, the new segment is
        /// written through that reference, and the bool result takes the Packet's slot.
        /// </summary>
        static StackObject* ReadBytes_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is needed to turn the instance slot into an object and, for field
            // targets, to find the owner's CLRType.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadBytes
            StackObject* ptr_of_this_method;
            // Two slots were consumed, the instance and the out reference, so the result lands
            // where the instance was: two below the current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The last pushed argument sits one slot below the top; here it is the reference, not
            // a value.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // RetriveObject follows the reference to load whatever segment is stored there now;
            // ReadBytes then assigns the out argument, so this loaded value is replaced before it
            // is used.
            global::System.ArraySegment<System.Byte> @segment = (global::System.ArraySegment<System.Byte>)typeof(global::System.ArraySegment<System.Byte>).CheckCLRTypes(__intp.RetriveObject(ptr_of_this_method, __mStack), ILRuntime.CLR.Utils.Extensions.TypeFlags.IsWrapperType);

            // The instance was pushed before the argument, so it is two slots down.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // ToObject turns the slot into a host object, and CheckCLRTypes adapts it to the CLR
            // form; if the object is not a Packet, the cast throws InvalidCastException before any
            // read happens.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            // The bool result goes to the return slot, and the segment goes back through the out
            // argument in the switch below.
            var result_of_this_method = instance_of_this_method.ReadBytes(out @segment);

            // The reference slot is read again; its ObjectType tells which kind of storage the
            // caller passed for the out argument.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Each case writes the segment into a different kind of location. Any other ObjectType
            // falls through the switch, so the out value is not written back anywhere.
            switch (ptr_of_this_method->ObjectType)
            {
                // The out target is another stack slot, for example a local; ResolveReference
                // follows the reference to that slot.
                case ObjectTypes.StackObjectReference:
                    {
                        // From here on, writes go to the resolved slot, not to the reference slot.
                        StackObject* target_of_reference = ILIntepreter.ResolveReference(ptr_of_this_method);
                        // Boxed once so that the same object can be stored in __mStack or unboxed
                        // into a value slot.
                        object boxed_segment = @segment;
                        // Slots typed Object or above keep their payload in __mStack at the index
                        // held in Value, so the boxed segment is stored there instead of inline.
                        if (target_of_reference->ObjectType >= ObjectTypes.Object)
                        {
                            // An adaptor wrapper is replaced by the interpreted instance it wraps,
                            // so the slot holds what interpreted code expects to find.
                            if (boxed_segment is CrossBindingAdaptorType)
                                boxed_segment = ((CrossBindingAdaptorType)boxed_segment).ILInstance;
                            // Overwrites the managed-stack entry that the resolved slot points at.
                            __mStack[target_of_reference->Value] = boxed_segment;
                        }
                        else
                        {
                            // Slots below Object hold their value inline; UnboxObject copies the
                            // boxed segment's data into the slot itself.
                            ILIntepreter.UnboxObject(target_of_reference, boxed_segment, __mStack, __domain);
                        }
                    }
                    break;
                // The out target is an instance field: Value is the owner's index in __mStack and
                // ValueLow is the field index.
                case ObjectTypes.FieldReference:
                    {
                        // The owner is fetched from the managed stack; it can be an interpreted
                        // instance or a host object.
                        object owner_of_field = __mStack[ptr_of_this_method->Value];
                        // An interpreted owner is written through its field indexer, using the
                        // field index from ValueLow.
                        if (owner_of_field is ILTypeInstance)
                        {
                            ((ILTypeInstance)owner_of_field)[ptr_of_this_method->ValueLow] = @segment;
                        }
                        else
                        {
                            // A host owner is written through the AppDomain's CLRType for the
                            // owner's runtime type; the owner is passed by ref, so the callee may
                            // replace the reference held in the local.
                            CLRType type_of_owner = __domain.GetType(owner_of_field.GetType()) as CLRType;
                            // ValueLow again selects the field; the final false is passed straight
                            // to SetFieldValue.
                            type_of_owner.SetFieldValue(ptr_of_this_method->ValueLow, ref owner_of_field, @segment, false);
                        }
                    }
                    break;
                // The out target is a static field: Value identifies the declaring type in the
                // AppDomain and ValueLow identifies the field.
                case ObjectTypes.StaticFieldReference:
                    {
                        // Looks up the declaring type by the id stored in Value; it is either an
                        // interpreted ILType or a host CLRType.
                        IType type_of_field = __domain.GetType(ptr_of_this_method->Value);
                        // Interpreted types keep their statics in StaticInstance; host types are
                        // written through SetStaticFieldValue.
                        if (type_of_field is ILType)
                        {
                            ((ILType)type_of_field).StaticInstance[ptr_of_this_method->ValueLow] = @segment;
                        }
                        else
                        {
                            ((CLRType)type_of_field).SetStaticFieldValue(ptr_of_this_method->ValueLow, @segment);
                        }
                    }
                    break;
                // The out target is an array element: Value is the array's index in __mStack and
                // ValueLow is the element index.
                case ObjectTypes.ArrayReference:
                    {
                        // The as cast yields null if the stored array is of another element type,
                        // and the store on the next line would then throw NullReferenceException.
                        var array_of_reference = __mStack[ptr_of_this_method->Value] as global::System.ArraySegment<System.Byte>[];
                        // Stores the segment into the chosen element; an index outside the array
                        // throws IndexOutOfRangeException.
                        array_of_reference[ptr_of_this_method->ValueLow] = @segment;
                    }
                    break;
            }
            // The reference slot is freed only after the write-back, because it was needed to
            // locate the target.
            __intp.Free(ptr_of_this_method);

            // Points at the instance slot again so that it can be released too.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);

            // After this, both consumed slots are released; the return slot at __ret is
            // overwritten next.
            __intp.Free(ptr_of_this_method);

            // A bool crosses into the interpreter as an Integer slot.
            __ret->ObjectType = ObjectTypes.Integer;
            // True becomes 1 and false becomes 0, the form the interpreter's branch instructions
            // test.
            __ret->Value = result_of_this_method ? 1 : 0;
            // One past __ret becomes the new stack top, so the result is the only thing left of
            // this call.
            return __ret + 1;
        }

        /// <summary>
        /// Handles Write(sbyte). The argument is a primitive held inline in its slot, so only the
        /// instance slot needs Free; the result overwrites the instance's slot.
        /// </summary>
        static StackObject* Write_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is used only to convert the instance slot.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //Write
            StackObject* ptr_of_this_method;
            // Two slots were consumed (instance and value), so the result goes two below the top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The value argument was pushed last.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Small integers travel as an int in the slot, and the cast narrows it: a slot value
            // of -5 gives sbyte -5, while 200 would wrap to -56.
            System.SByte @value = (sbyte)ptr_of_this_method->Value;

            // The instance sits below its argument.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Converted and cast to Packet; a wrong type throws before Write runs.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call because the reference is already in the local; the value slot
            // holds no managed object and needs no Free.
            __intp.Free(ptr_of_this_method);

            // Write's return value is stored as an int below, so its type must convert to int
            // implicitly.
            var result_of_this_method = instance_of_this_method.Write(@value);

            // Integer slot type for the returned count or code.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Leaves the result as the top of the stack.
            return __ret + 1;
        }

        /// <summary>
        /// Handles Write(short); it is the same as Write_1 except for the narrowing cast.
        /// </summary>
        static StackObject* Write_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //Write
            StackObject* ptr_of_this_method;
            // Again two slots are consumed, the instance and the value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast narrows the int slot to short: -1 stays -1, and 40000 would wrap to -25536.
            System.Int16 @value = (short)ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot is freed; the short came from an inline value.
            __intp.Free(ptr_of_this_method);

            // Calls the short overload, because the static type of the local picks it at compile
            // time.
            var result_of_this_method = instance_of_this_method.Write(@value);

            // The result goes back in the int form shared by all the Write handlers.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles Write(int); the slot already holds an int, so no conversion is needed.
        /// </summary>
        static StackObject* Write_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //Write
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read directly from Value with no cast, because the slot's int matches the parameter
            // exactly.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed after the instance is copied to the local; the int argument needs no release.
            __intp.Free(ptr_of_this_method);

            // The static type int selects the Write(int) overload.
            var result_of_this_method = instance_of_this_method.Write(@value);

            __ret->ObjectType = ObjectTypes.Integer;
            // Same integer return convention as the other Write handlers.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles Write(string). Strings live on the managed stack, so unlike the primitive
        /// handlers both the argument slot and the instance slot are freed.
        /// </summary>
        static StackObject* Write_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //Write
            StackObject* ptr_of_this_method;
            // Two slots consumed, with the result placed two below the top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the string reference from the managed stack, and CheckCLRTypes
            // adapts it before the cast to string.
            System.String @value = (string)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The argument slot is released as soon as its reference is held in the local.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Same instance conversion as the other handlers.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Both slots are now freed, so only the return slot write remains.
            __intp.Free(ptr_of_this_method);

            // The string local makes this the Write(string) overload.
            var result_of_this_method = instance_of_this_method.Write(@value);

            __ret->ObjectType = ObjectTypes.Integer;
            // The result is an integer stored inline.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles Write(byte[]); a reference argument is handled exactly as in Write_7.
        /// </summary>
        static StackObject* Write_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //Write
            StackObject* ptr_of_this_method;
            // Two slots consumed; the result goes where the instance was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The array reference comes from the managed stack through ToObject and is cast to
            // byte[].
            System.Byte[] @value = (byte[])typeof(System.Byte[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed right away, because the local now holds the array.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance slot before the call.
            __intp.Free(ptr_of_this_method);

            // Static type byte[] selects the array overload.
            var result_of_this_method = instance_of_this_method.Write(@value);

            __ret->ObjectType = ObjectTypes.Integer;
            // The integer result replaces the instance in the stack.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadBool and sets the pattern for every parameterless read: only the instance
        /// was pushed, so __ret is one below the top and the result replaces it.
        /// </summary>
        static StackObject* ReadBool_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadBool
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // Cursor for reading the one consumed slot.
            StackObject* ptr_of_this_method;

            // The instance is the only pushed value, one below the top.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Converts and casts to Packet; for reads, this is the object whose data is consumed.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call; the local keeps the reference and the slot becomes the return
            // slot.
            __intp.Free(ptr_of_this_method);

            // The bool result is turned into an integer below.
            var result_of_this_method = instance_of_this_method.ReadBool();

            __ret->ObjectType = ObjectTypes.Integer;
            // True is stored as 1 and false as 0, matching the convention in ReadBytes_0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadInt8 with the same one-slot layout as ReadBool_9.
        /// </summary>
        static StackObject* ReadInt8_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadInt8
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Same instance conversion and cast to Packet.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before reading.
            __intp.Free(ptr_of_this_method);

            // The signed byte read from the packet.
            var result_of_this_method = instance_of_this_method.ReadInt8();

            __ret->ObjectType = ObjectTypes.Integer;
            // sbyte widens to int with its sign kept: a read of -1 is stored as -1, and 127 as
            // 127.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadInt16 with the single-slot layout.
        /// </summary>
        static StackObject* ReadInt16_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadInt16
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed so that it can hold the result.
            __intp.Free(ptr_of_this_method);

            // The short read from the packet.
            var result_of_this_method = instance_of_this_method.ReadInt16();

            __ret->ObjectType = ObjectTypes.Integer;
            // Implicit widening: -32768 stays -32768 in the int slot.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadInt32; the value fits the slot exactly.
        /// </summary>
        static StackObject* ReadInt32_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadInt32
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before the read.
            __intp.Free(ptr_of_this_method);

            // The int read from the packet.
            var result_of_this_method = instance_of_this_method.ReadInt32();

            __ret->ObjectType = ObjectTypes.Integer;
            // Stored unchanged, because the slot type and the value type are both int.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadUInt8 with the single-slot layout.
        /// </summary>
        static StackObject* ReadUInt8_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadUInt8
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call, as in the other reads.
            __intp.Free(ptr_of_this_method);

            // The unsigned byte read from the packet.
            var result_of_this_method = instance_of_this_method.ReadUInt8();

            __ret->ObjectType = ObjectTypes.Integer;
            // byte widens with no sign, so 255 is stored as 255, not -1.
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadUInt16 with the single-slot layout.
        /// </summary>
        static StackObject* ReadUInt16_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadUInt16
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the read.
            __intp.Free(ptr_of_this_method);

            // The ushort read from the packet.
            var result_of_this_method = instance_of_this_method.ReadUInt16();

            __ret->ObjectType = ObjectTypes.Integer;
            // Every ushort fits in int, so 65535 stays 65535; the cast is explicit, but no value
            // changes.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadUInt32, which must pack an unsigned 32-bit value into the signed int slot.
        /// </summary>
        static StackObject* ReadUInt32_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadUInt32
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call, like every parameterless read.
            __intp.Free(ptr_of_this_method);

            // The uint read from the packet.
            var result_of_this_method = instance_of_this_method.ReadUInt32();

            __ret->ObjectType = ObjectTypes.Integer;
            // The explicit cast keeps all 32 bits in the default unchecked context: 4294967295 is
            // stored as -1 and 2147483648 as -2147483648, and reading them back as uint restores
            // the original value.
            __ret->Value = (int)result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ReadString; the result is a reference, so it is pushed rather than stored
        /// inline.
        /// </summary>
        static StackObject* ReadString_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadString
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the string is read.
            __intp.Free(ptr_of_this_method);

            // The string read from the packet.
            var result_of_this_method = instance_of_this_method.ReadString();

            // PushObject stores the string through the managed stack at __ret and returns the new
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handles the parameterless ReadBytes; unlike ReadBytes_0, there is no out reference to
        /// write back.
        /// </summary>
        static StackObject* ReadBytes_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadBytes
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot was consumed, and it is released here.
            __intp.Free(ptr_of_this_method);

            // The static type decides which overload is called: with no arguments, the compiler
            // picks the parameterless one.
            var result_of_this_method = instance_of_this_method.ReadBytes();

            // The returned object is pushed onto the managed stack at the instance's old slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCrossServerPVPEditTroopTeams&gt;, the closed method
        /// matched in Register. The call has no arguments, so the stack holds just the Packet, and
        /// the message read replaces that slot.
        /// </summary>
        static StackObject* ReadMessage_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is taken from the interpreter and used only to convert the instance
            // slot.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // Cursor for the single consumed slot.
            StackObject* ptr_of_this_method;

            // The Packet is the only pushed value, one below the top.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Converts the slot and casts it to Packet; a different object type throws
            // InvalidCastException before anything is read.
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call: the local already holds the reference, and the slot is reused
            // for the result.
            __intp.Free(ptr_of_this_method);

            // The type argument is fixed at compile time; Register required this closed method to
            // return that same type, so the local is typed as the message.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCrossServerPVPEditTroopTeams>();

            // PushObject stores the message through the managed stack at the old instance slot and
            // returns the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCrossServerPVPSwitchEditTroopTeam&gt;. It has the same
        /// single-slot layout as ReadMessage_22; the result replaces the Packet.
        /// </summary>
        static StackObject* ReadMessage_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before the call, so the push below can reuse it.
            __intp.Free(ptr_of_this_method);

            // Reads one M2CCrossServerPVPSwitchEditTroopTeam. An exception thrown here leaves the
            // handler after the instance slot has already been freed.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCrossServerPVPSwitchEditTroopTeam>();

            // The message goes onto the managed stack as the call's only result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCrossServerPVPSetTroop&gt;; calls with any other type
        /// argument reach a different handler or none.
        /// </summary>
        static StackObject* ReadMessage_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read, as in every handler here.
            __intp.Free(ptr_of_this_method);

            // The type argument is bound in the handler, not taken from the stack.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCrossServerPVPSetTroop>();

            // Pushes the M2CCrossServerPVPSetTroop result into the slot where the Packet was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCrossServerPVPReplay&gt;. __method and isNewObj are not
        /// used, because the closed method and its return type are fixed.
        /// </summary>
        static StackObject* ReadMessage_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the consumed instance slot.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CCrossServerPVPReplay from the Packet held in the local.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCrossServerPVPReplay>();

            // The result becomes the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildRally&gt;; it is reached through the registration
        /// made for that type in Register.
        /// </summary>
        static StackObject* ReadMessage_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the call.
            __intp.Free(ptr_of_this_method);

            // The result local has the static type M2CGuildRally.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildRally>();

            // The message is pushed through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CRallyTroopUpdate&gt;, with one consumed slot and one
        /// result.
        /// </summary>
        static StackObject* ReadMessage_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed, so the slot can hold the result.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CRallyTroopUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CRallyTroopUpdate>();

            // The result replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CRallyTroopJoin&gt;.
        /// </summary>
        static StackObject* ReadMessage_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CRallyTroopJoin from the Packet.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CRallyTroopJoin>();

            // Pushes the message and returns the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CRallyTroopOut&gt;.
        /// </summary>
        static StackObject* ReadMessage_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed after the Packet reference is copied to the local.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CRallyTroopOut.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CRallyTroopOut>();

            // The result takes the old instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildRallyStatusUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Frees the single consumed slot.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildRallyStatusUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildRallyStatusUpdate>();

            // Pushes it as the call's result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildRallyPathUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildRallyPathUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildRallyPathUpdate>();

            // The message is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildRallySoldierUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildRallySoldierUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildRallySoldierUpdate>();

            // The result becomes the top of the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildRallyClose&gt;.
        /// </summary>
        static StackObject* ReadMessage_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance slot.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildRallyClose.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildRallyClose>();

            // The message is pushed where the Packet was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;RallyProto&gt;; its type comes from the same namespace as the
        /// M2C messages.
        /// </summary>
        static StackObject* ReadMessage_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads a RallyProto.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.RallyProto>();

            // Pushes the RallyProto result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CRallyTroopArrive&gt;.
        /// </summary>
        static StackObject* ReadMessage_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CRallyTroopArrive.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CRallyTroopArrive>();

            // The result replaces the instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMarkerEdit&gt;.
        /// </summary>
        static StackObject* ReadMessage_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read, so the push reuses the slot.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMarkerEdit.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMarkerEdit>();

            // The message becomes the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMarkerUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMarkerUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMarkerUpdate>();

            // Pushes it through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMarkerViewTime&gt;.
        /// </summary>
        static StackObject* ReadMessage_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMarkerViewTime.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMarkerViewTime>();

            // The result takes the freed slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildTechUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the Packet's slot.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildTechUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildTechUpdate>();

            // The message is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildTechGroupData&gt;.
        /// </summary>
        static StackObject* ReadMessage_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed after the local takes the reference.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildTechGroupData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildTechGroupData>();

            // Pushes the result as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildTechAddExp&gt;.
        /// </summary>
        static StackObject* ReadMessage_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildTechAddExp.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildTechAddExp>();

            // The result replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildResourceUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildResourceUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildResourceUpdate>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildDepotDonate&gt;.
        /// </summary>
        static StackObject* ReadMessage_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildDepotDonate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildDepotDonate>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildTechActiveNotify&gt;.
        /// </summary>
        static StackObject* ReadMessage_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildTechActiveNotify.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildTechActiveNotify>();

            // The message is pushed through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildHelpUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Released before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildHelpUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildHelpUpdate>();

            // The result takes the instance's slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildCityDonateResource&gt;.
        /// </summary>
        static StackObject* ReadMessage_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildCityDonateResource.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildCityDonateResource>();

            // Pushes the message at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildCityUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildCityUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildCityUpdate>();

            // The result becomes the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildCityReinforceUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildCityReinforceUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate>();

            // The message replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildCityReinforceLeaderUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildCityReinforceLeaderUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate>();

            // Pushes the result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildCityReinforceSoldierUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_50(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildCityReinforceSoldierUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate>();

            // The result takes the old instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CAutoGuildInvite&gt;.
        /// </summary>
        static StackObject* ReadMessage_51(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CAutoGuildInvite.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CAutoGuildInvite>();

            // Pushes the message as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildInvite&gt;, which is a distinct closed method from
        /// the M2CAutoGuildInvite one above.
        /// </summary>
        static StackObject* ReadMessage_52(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildInvite.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildInvite>();

            // The result is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildBunkerUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_53(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildBunkerUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildBunkerUpdate>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMemberReinforceData&gt;.
        /// </summary>
        static StackObject* ReadMessage_54(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMemberReinforceData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMemberReinforceData>();

            // The result replaces the Packet.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMemberDefendHeroData&gt;.
        /// </summary>
        static StackObject* ReadMessage_55(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Released before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMemberDefendHeroData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMemberDefendHeroData>();

            // Pushes the message as the call's result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMemberTowerData&gt;.
        /// </summary>
        static StackObject* ReadMessage_56(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMemberTowerData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMemberTowerData>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CFullGuildData&gt;.
        /// </summary>
        static StackObject* ReadMessage_57(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CFullGuildData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CFullGuildData>();

            // The message is pushed at the old instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildList&gt;.
        /// </summary>
        static StackObject* ReadMessage_58(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildList.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildList>();

            // Pushes the result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildFindPlayer&gt;.
        /// </summary>
        static StackObject* ReadMessage_59(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildFindPlayer.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildFindPlayer>();

            // The result replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMarkerSet&gt;.
        /// </summary>
        static StackObject* ReadMessage_60(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMarkerSet.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMarkerSet>();

            // Pushes the message as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildMemberUpdateData&gt;.
        /// </summary>
        static StackObject* ReadMessage_61(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildMemberUpdateData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildMemberUpdateData>();

            // The result is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildProfile&gt;.
        /// </summary>
        static StackObject* ReadMessage_62(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildProfile.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildProfile>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildLeaderLocationRealmUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_63(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildLeaderLocationRealmUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildLeaderLocationRealmUpdate>();

            // The result takes the instance's slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGuildPlayerUpdateData&gt;.
        /// </summary>
        static StackObject* ReadMessage_64(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGuildPlayerUpdateData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGuildPlayerUpdateData>();

            // Pushes the result as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;PlayerChatInfo&gt;.
        /// </summary>
        static StackObject* ReadMessage_65(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads a PlayerChatInfo.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.PlayerChatInfo>();

            // The message is pushed through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CQueryPlayerProfiles&gt;.
        /// </summary>
        static StackObject* ReadMessage_66(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CQueryPlayerProfiles.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CQueryPlayerProfiles>();

            // The result replaces the Packet.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;LoginResponse&gt;.
        /// </summary>
        static StackObject* ReadMessage_67(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads a LoginResponse.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.LoginResponse>();

            // Pushes the message at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;ChatRoomList&gt;.
        /// </summary>
        static StackObject* ReadMessage_68(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads a ChatRoomList.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.ChatRoomList>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;ErrorMessage&gt;.
        /// </summary>
        static StackObject* ReadMessage_69(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an ErrorMessage from the Packet.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.ErrorMessage>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;ChatMessage&gt;.
        /// </summary>
        static StackObject* ReadMessage_70(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads a ChatMessage.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.ChatMessage>();

            // The result takes the old instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGMMessage&gt;.
        /// </summary>
        static StackObject* ReadMessage_71(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGMMessage.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGMMessage>();

            // Pushes the result as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CSendNote&gt;.
        /// </summary>
        static StackObject* ReadMessage_72(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CSendNote.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CSendNote>();

            // The message is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CSendNotifyMsg&gt;.
        /// </summary>
        static StackObject* ReadMessage_73(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CSendNotifyMsg.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CSendNotifyMsg>();

            // The result replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEnterMap&gt;.
        /// </summary>
        static StackObject* ReadMessage_74(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEnterMap.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEnterMap>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCountryQueryPlayer&gt;.
        /// </summary>
        static StackObject* ReadMessage_75(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CCountryQueryPlayer.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCountryQueryPlayer>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCountryUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_76(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CCountryUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCountryUpdate>();

            // Pushes the message through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCountryUpdateOccupyGuild&gt;.
        /// </summary>
        static StackObject* ReadMessage_77(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CCountryUpdateOccupyGuild.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCountryUpdateOccupyGuild>();

            // The result takes the instance's slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CCountryUpdatePosition&gt;.
        /// </summary>
        static StackObject* ReadMessage_78(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CCountryUpdatePosition.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CCountryUpdatePosition>();

            // Pushes the result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEmpireUpdate&gt;.
        /// </summary>
        static StackObject* ReadMessage_79(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEmpireUpdate.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEmpireUpdate>();

            // The message is pushed at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEmpireUpdateOccupyGuild&gt;.
        /// </summary>
        static StackObject* ReadMessage_80(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEmpireUpdateOccupyGuild.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEmpireUpdateOccupyGuild>();

            // The result replaces the Packet.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEmpireUpdatePosition&gt;.
        /// </summary>
        static StackObject* ReadMessage_81(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEmpireUpdatePosition.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEmpireUpdatePosition>();

            // Pushes the message as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEmpireUpdatePolicy&gt;.
        /// </summary>
        static StackObject* ReadMessage_82(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEmpireUpdatePolicy.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEmpireUpdatePolicy>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEmpireQueryPlayer&gt;.
        /// </summary>
        static StackObject* ReadMessage_83(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEmpireQueryPlayer.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEmpireQueryPlayer>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CGachaData&gt;.
        /// </summary>
        static StackObject* ReadMessage_84(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CGachaData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CGachaData>();

            // The result takes the old instance slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CMarkerData&gt;, which is a different type from the guild
        /// marker messages above.
        /// </summary>
        static StackObject* ReadMessage_85(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CMarkerData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CMarkerData>();

            // Pushes the result at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CEnterStage&gt;.
        /// </summary>
        static StackObject* ReadMessage_86(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CEnterStage.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CEnterStage>();

            // The message replaces the Packet on the stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CSendTroop&gt;.
        /// </summary>
        static StackObject* ReadMessage_87(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CSendTroop.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CSendTroop>();

            // Pushes the result as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CUpdatePlayerBuffData&gt;, the one type argument taken from
        /// Game.Data rather than Game.Protobuf.Types; the stack handling is the same as for the
        /// others.
        /// </summary>
        static StackObject* ReadMessage_88(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CUpdatePlayerBuffData.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Data.M2CUpdatePlayerBuffData>();

            // The message is pushed through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPResult&gt;.
        /// </summary>
        static StackObject* ReadMessage_89(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPResult.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPResult>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPSetTroop&gt;, which is separate from the cross-server
        /// M2CCrossServerPVPSetTroop handled by ReadMessage_24.
        /// </summary>
        static StackObject* ReadMessage_90(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPSetTroop.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPSetTroop>();

            // Pushes the message.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPSaveTroops&gt;.
        /// </summary>
        static StackObject* ReadMessage_91(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPSaveTroops.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPSaveTroops>();

            // The result takes the instance's slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPChallenge&gt;.
        /// </summary>
        static StackObject* ReadMessage_92(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPChallenge.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPChallenge>();

            // Pushes the result at __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPProtect&gt;.
        /// </summary>
        static StackObject* ReadMessage_93(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the call.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPProtect.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPProtect>();

            // The message replaces the Packet.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPQueryChallenge&gt;.
        /// </summary>
        static StackObject* ReadMessage_94(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPQueryChallenge.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPQueryChallenge>();

            // Pushes the result as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPQuery&gt;.
        /// </summary>
        static StackObject* ReadMessage_95(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the read.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPQuery.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPQuery>();

            // The message is pushed through the managed stack.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPQueryHistory&gt;.
        /// </summary>
        static StackObject* ReadMessage_96(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is freed.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPQueryHistory.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPQueryHistory>();

            // The result becomes the top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Serves only ReadMessage&lt;M2CPVPQueryRanks&gt;, the last generic read registered.
        /// </summary>
        static StackObject* ReadMessage_97(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            //ReadMessage
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::Telveza.BaseServer.Net.Packet instance_of_this_method = (global::Telveza.BaseServer.Net.Packet)typeof(global::Telveza.BaseServer.Net.Packet).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The consumed slot is released.
            __intp.Free(ptr_of_this_method);

            // Reads an M2CPVPQueryRanks.
            var result_of_this_method = instance_of_this_method.ReadMessage<global::Game.Protobuf.Types.M2CPVPQueryRanks>();

            // Pushes the message where the Packet was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Handles new Packet(ushort). No instance is pushed for a constructor call, so the single
        /// argument slot is consumed, and the new Packet takes its place.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is fetched here, but this handler's body does not use it.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Cursor for the one argument slot.
            StackObject* ptr_of_this_method;
            // Only the argument was pushed, so the result goes one below the top, where that
            // argument was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // The ushort argument is the last and only pushed value.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast narrows the int slot to ushort: 7 stays 7, while a slot value of 65536
            // would become 0. The slot holds a primitive, so nothing is freed.
            System.UInt16 @osType = (ushort)ptr_of_this_method->Value;

            // Runs the host constructor; isNewObj is not consulted, so every call through this
            // handler creates a new Packet.
            var result_of_this_method = new global::Telveza.BaseServer.Net.Packet(@osType);

            // The new Packet reference is pushed through the managed stack over the argument's
            // slot, becoming the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
