/*
 * Caps the shader LOD for all shaders: 500 at start, then 400 or 500 by option index. Any other
 * index leaves the cap unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
public class ShaderSwitch : MonoBehaviour
{
    private void Start()
    {
        Shader.globalMaximumLOD = 500;
    }
    public void ChangeShader(int value)
    {
        switch (value)
        {
            case 0:
                Shader.globalMaximumLOD = 400;
                break;
            case 1:
                Shader.globalMaximumLOD = 500;
                break;

        }
    }
}
