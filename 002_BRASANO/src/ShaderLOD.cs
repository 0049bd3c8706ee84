/// <summary>
/// Shader LOD values. Vertex and Diffuse are both 200 and the two specular kinds are both 500, so
/// each pair compares equal.
/// </summary>
public enum ShaderLOD
{
    Vertex = 200,
    Diffuse = 200,
    BumpedSpecular = 500,
    ParallaxSpecular = 500,
}
