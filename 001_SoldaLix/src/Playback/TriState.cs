using UnityEngine;

namespace SoldaLix.Playback {
  /// <summary>
  /// TriState is used when you prefer tri-state of you variable by Inspector.
  /// 
  /// Constructors:
  /// TriState tri = new TriState();
  /// 
  /// TriState tri = true;
  /// TriState tri = false;
  /// 
  /// TriState comparisions:
  /// if (tri == true) {}
  /// if (tri == false) {}
  /// if (tri == TriState.On) {}
  /// if (tri == TriState.Off) {}
  /// if (tri != TriState.On) {}
  /// if (tri != TriState.Off) {}
  /// if (tri == TriState.Unset) {}
  ///
  /// /// </summary>
  public struct TriState {
    /// <summary>
    /// 0 is Unset, which is the default for new TriState() and fresh serialized fields; 1 is Off
    /// and 2 is On.
    /// </summary>
    [SerializeField] int value;

    public static readonly TriState Off = new TriState { value = 1 };
    public static readonly TriState On = new TriState { value = 2 };

    public bool Unset {
      get {
        return value == 0;
      }
    }

    public static implicit operator TriState(bool b) {
      return b ? On : Off;
    }

    /// <summary>
    /// An unset value never equals true or false, and != with either bool is always true.
    /// </summary>
    public static bool operator ==(TriState tri, bool b) {
      return tri.Unset ? false : b.Equals(tri.value == 2);
    }

    public static bool operator !=(TriState tri, bool b) {
      return tri.Unset ? true : !b.Equals(tri.value == 2);
    }

    public static bool operator ==(TriState a, TriState b) {
      return a.value == b.value;
    }

    public static bool operator !=(TriState a, TriState b) {
      return a.value != b.value;
    }

    public override bool Equals(object obj) {
      if (obj is TriState) {
        return value == ((TriState)obj).value;
      }
      else if (obj is bool) {
        // An unset value is never equal to a bool here, which matches operator ==.
        if (value == 0) {
          return false;
        } else {
          return value == (((bool)obj) ? 2 : 1);
        }
      }
      else {
        return base.Equals(obj);
      }
    }

    public override int GetHashCode() {
      return value.GetHashCode();
    }
  }
}
