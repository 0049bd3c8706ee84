/// <summary>
/// Water rendering variants numbered 0 to 4, from SimpleWater to GLES2Water.
/// </summary>
public enum WaterType
{
    SimpleWater = 0,
    PlaneWater = 1,
    VertexWater = 2,
    FFTWater = 3,
    GLES2Water = 4,
}
