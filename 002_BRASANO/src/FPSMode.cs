/// <summary>
/// Frame-rate modes whose explicit values, 15, 20, 30 and 60, rise from FastMode to HighMode.
/// </summary>
public enum FPSMode
{
    FastMode = 15,
    MidMode = 20,
    NormalMode = 30,
    HighMode = 60,
}
