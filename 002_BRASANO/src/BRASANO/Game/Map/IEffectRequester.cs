/// <summary>
/// Whatever asks EffectSystem for effects (a unit's effect controller, the map marks). It is the
/// key EffectSystem keeps the requester's effects under; EffectSystem calls nothing on it.
/// </summary>
public interface IEffectRequester
{
}
