/*
 * Builds the file descriptor for one message type, C2MUpdatePlayerMapPosition, and defines that
 * type: two float coordinates, X and Y, moved to and from the protobuf wire format. The reflection
 * class's static constructor turns embedded base64 text into descriptor bytes and binds the
 * message's CLR type, Parser and property names; the message's Descriptor reads entry 0 of the
 * result. Serializing runs CalculateSize and then WriteTo; parsing runs Parser into
 * MergeFrom(CodedInputStream). Each accessor and method except the constructors first checks
 * IFix.WrappersManagerImpl for its id and defers to the patched wrapper when one is present.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MBlockUpdate.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class C2MBlockUpdateReflection {
    #region Descriptor
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25556)) {
      return IFix.WrappersManagerImpl.GetPatch(25556).__Gen_Wrap_1734();
      } return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the unpatched getter returns the built descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static C2MBlockUpdateReflection() {
      // The string pieces are joined and decoded into the serialized descriptor, which
      // FromGeneratedCode then parses, so the text must stay byte-exact.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRDMk1CbG9ja1VwZGF0ZS5wcm90byIyChpDMk1VcGRhdGVQbGF5ZXJNYXBQ",
            "b3NpdGlvbhIJCgFYGAEgASgCEgkKAVkYAiABKAJCFqoCE0dhbWUuUHJvdG9i",
            "dWYuVHlwZXNiBnByb3RvMw=="));
      // The descriptor is built with an empty array of dependency descriptors. The names X and Y
      // must match the message's property names, in field order, for reflection to bind them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MUpdatePlayerMapPosition), global::Game.Protobuf.Types.C2MUpdatePlayerMapPosition.Parser, new[]{ "X", "Y" }, null, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages

  /// <summary>
  /// 玩家移动上报
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public sealed class C2MUpdatePlayerMapPosition : pb::IMessage<C2MUpdatePlayerMapPosition> {
    /// <summary>
    /// Each parse starts from a fresh empty instance created by the factory lambda.
    /// </summary>
    private static readonly pb::MessageParser<C2MUpdatePlayerMapPosition> _parser = new pb::MessageParser<C2MUpdatePlayerMapPosition>(() => new C2MUpdatePlayerMapPosition());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<C2MUpdatePlayerMapPosition> Parser {
      get { if (IFix.WrappersManagerImpl.IsPatched(25557)) {
      return IFix.WrappersManagerImpl.GetPatch(25557).__Gen_Wrap_3500();
      } return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25558)) {
      // Index 0 is the only message type registered in the GeneratedClrTypeInfo array of
      // C2MBlockUpdateReflection.
      return IFix.WrappersManagerImpl.GetPatch(25558).__Gen_Wrap_1736();
      } return C2MBlockUpdateReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(25559)) {
      return IFix.WrappersManagerImpl.GetPatch(25559).__Gen_Wrap_1737(this);
      } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MUpdatePlayerMapPosition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public C2MUpdatePlayerMapPosition(C2MUpdatePlayerMapPosition other) : this() {
      // Copying the floats copies their values, and the unknown fields are cloned so the copy does
      // not share them with the source.
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    C2MUpdatePlayerMapPosition pb::IDeepCloneable<C2MUpdatePlayerMapPosition>.Clone() {
      if (IFix.WrappersManagerImpl.IsPatched(25560)) {
        return IFix.WrappersManagerImpl.GetPatch(25560).__Gen_Wrap_3501(this);
      }
      return new C2MUpdatePlayerMapPosition(this);
    }

    /// <summary>Field number for the "X" field.</summary>
    public const int XFieldNumber = 1;
    /// <summary>
    /// In proto3, 0 means unset. A value of -0.0 also compares equal to 0F, so it is skipped on
    /// write and reads back as +0.
    /// </summary>
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float X {
      get { if (IFix.WrappersManagerImpl.IsPatched(25561)) {
      return IFix.WrappersManagerImpl.GetPatch(25561).__Gen_Wrap_4(this);
      } return x_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3771)) {
      IFix.WrappersManagerImpl.GetPatch(3771).__Gen_Wrap_15(this,value);
      return;
      } 
        x_ = value;
      }
    }

    /// <summary>Field number for the "Y" field.</summary>
    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Y {
      get { if (IFix.WrappersManagerImpl.IsPatched(25562)) {
      return IFix.WrappersManagerImpl.GetPatch(25562).__Gen_Wrap_4(this);
      } return y_; }
      set { if (IFix.WrappersManagerImpl.IsPatched(3772)) {
      IFix.WrappersManagerImpl.GetPatch(3772).__Gen_Wrap_15(this,value);
      return;
      } 
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
    if (IFix.WrappersManagerImpl.IsPatched(25563)) {
    return IFix.WrappersManagerImpl.GetPatch(25563).__Gen_Wrap_20(this,other);
    }
      // The as cast turns a null or non-matching argument into null, which the typed Equals then
      // rejects.
      return ((global::System.IEquatable<C2MUpdatePlayerMapPosition>)this).Equals(other as C2MUpdatePlayerMapPosition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    bool global::System.IEquatable<C2MUpdatePlayerMapPosition>.Equals(C2MUpdatePlayerMapPosition other) {
      if (IFix.WrappersManagerImpl.IsPatched(25564)) {
      return IFix.WrappersManagerImpl.GetPatch(25564).__Gen_Wrap_20(this,other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison is bitwise, so two NaNs with the same bits are equal and 0 and -0 differ,
      // unlike the == used for the zero checks elsewhere.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
    if (IFix.WrappersManagerImpl.IsPatched(25565)) {
    return IFix.WrappersManagerImpl.GetPatch(25565).__Gen_Wrap_34(this);
    }
      int hash = 1;
      // This uses the bitwise comparer's hash so it agrees with Equals. Zero coordinates are
      // skipped, so an empty message hashes to 1.
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
    if (IFix.WrappersManagerImpl.IsPatched(25566)) {
    return IFix.WrappersManagerImpl.GetPatch(25566).__Gen_Wrap_0(this);
    }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.WriteTo(pb::CodedOutputStream output) {
    if (IFix.WrappersManagerImpl.IsPatched(25567)) {
      IFix.WrappersManagerImpl.GetPatch(25567).__Gen_Wrap_2(this,output);
      return;
    }
      if (X != 0F) {
        // Tag 13 is field 1 with the fixed32 wire type (1 << 3 | 5), so X always takes four bytes
        // after the tag, whatever its value.
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        // Tag 21 is field 2 with the fixed32 wire type (2 << 3 | 5).
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    int pb::IMessage.CalculateSize() {
    if (IFix.WrappersManagerImpl.IsPatched(25568)) {
    return IFix.WrappersManagerImpl.GetPatch(25568).__Gen_Wrap_34(this);
    }
      int size = 0;
      if (X != 0F) {
        // Each set coordinate costs one tag byte plus four fixed32 bytes, so a message with both
        // coordinates set and no unknown fields is 10 bytes.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage<C2MUpdatePlayerMapPosition>.MergeFrom(C2MUpdatePlayerMapPosition other) {
    if (IFix.WrappersManagerImpl.IsPatched(25569)) {
      IFix.WrappersManagerImpl.GetPatch(25569).__Gen_Wrap_2(this,other);
      return;
    }
      if (other == null) {
        return;
      }
      // A zero coordinate in other does not overwrite this message's value, so a merge cannot move
      // a point back to 0 on either axis.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IMessage.MergeFrom(pb::CodedInputStream input) {
    if (IFix.WrappersManagerImpl.IsPatched(25570)) {
      IFix.WrappersManagerImpl.GetPatch(25570).__Gen_Wrap_2(this,input);
      return;
    }
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. Repeated tags overwrite, so the
      // last X or Y read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag goes to _unknownFields, including field 1 or 2 sent with a different
            // wire type such as tag 8; the bytes are kept for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
