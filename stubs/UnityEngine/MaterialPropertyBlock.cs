// Stand-in for UnityEngine.MaterialPropertyBlock (Unity engine): per-renderer shader values, kept by
// property id; a renderer keeps a copy when it is set, as the engine does.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Values share one dictionary keyed by Shader.PropertyToID ids. Arrays are stored as passed,
    /// List overloads store a new array, and an unset id gives the getter's fixed fallback, which
    /// is Color.clear for colors.
    /// </summary>
    public sealed class MaterialPropertyBlock
    {
        readonly Dictionary<int, object> m_Values = new Dictionary<int, object>();

        public MaterialPropertyBlock() { }
        internal MaterialPropertyBlock(MaterialPropertyBlock other) { CopyFrom(other); }
        internal void CopyFrom(MaterialPropertyBlock other) { foreach (var kv in other.m_Values) m_Values[kv.Key] = kv.Value; }

        public bool isEmpty => m_Values.Count == 0;
        public void Clear() => m_Values.Clear();

        T Get<T>(int id, T fallback) => m_Values.TryGetValue(id, out var v) && v is T t ? t : fallback;

        public void SetFloat(string name, float value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetFloat(int nameID, float value) => m_Values[nameID] = value;
        public float GetFloat(string name) => Get(Shader.PropertyToID(name), 0f);
        public float GetFloat(int nameID) => Get(nameID, 0f);
        public void SetInt(string name, int value) => SetFloat(name, value);
        public void SetInt(int nameID, int value) => SetFloat(nameID, value);
        public int GetInt(int nameID) => (int)GetFloat(nameID);
        public void SetColor(string name, Color value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetColor(int nameID, Color value) => m_Values[nameID] = value;
        public Color GetColor(string name) => Get(Shader.PropertyToID(name), Color.clear);
        public Color GetColor(int nameID) => Get(nameID, Color.clear);
        public void SetVector(string name, Vector4 value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetVector(int nameID, Vector4 value) => m_Values[nameID] = value;
        public Vector4 GetVector(string name) => Get(Shader.PropertyToID(name), Vector4.zero);
        public Vector4 GetVector(int nameID) => Get(nameID, Vector4.zero);
        public void SetMatrix(string name, Matrix4x4 value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetMatrix(int nameID, Matrix4x4 value) => m_Values[nameID] = value;
        public void SetTexture(string name, Texture value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetTexture(int nameID, Texture value) => m_Values[nameID] = value;
        public Texture GetTexture(string name) => Get<Texture>(Shader.PropertyToID(name), null);
        public Texture GetTexture(int nameID) => Get<Texture>(nameID, null);
        public void SetFloatArray(string name, float[] values) => m_Values[Shader.PropertyToID(name)] = values;
        public void SetFloatArray(int nameID, float[] values) => m_Values[nameID] = values;
        public void SetFloatArray(int nameID, List<float> values) => m_Values[nameID] = values.ToArray();
        public float[] GetFloatArray(int nameID) => Get<float[]>(nameID, null);
        public void SetVectorArray(string name, Vector4[] values) => m_Values[Shader.PropertyToID(name)] = values;
        public void SetVectorArray(int nameID, Vector4[] values) => m_Values[nameID] = values;
        public void SetVectorArray(int nameID, List<Vector4> values) => m_Values[nameID] = values.ToArray();
        public void SetMatrixArray(int nameID, Matrix4x4[] values) => m_Values[nameID] = values;
        public void SetMatrixArray(string name, Matrix4x4[] values) => m_Values[Shader.PropertyToID(name)] = values;
        public void SetMatrixArray(int nameID, List<Matrix4x4> values) => m_Values[nameID] = values.ToArray();
        public void SetBuffer(string name, ComputeBuffer value) => m_Values[Shader.PropertyToID(name)] = value;
        public void SetBuffer(int nameID, ComputeBuffer value) => m_Values[nameID] = value;
        public void SetBuffer(int nameID, GraphicsBuffer value) => m_Values[nameID] = value;
        /// <summary>
        /// Offset and size are ignored here; Unity binds only that range of the buffer.
        /// </summary>
        public void SetConstantBuffer(int nameID, ComputeBuffer value, int offset, int size) => m_Values[nameID] = value;
        public void SetConstantBuffer(int nameID, GraphicsBuffer value, int offset, int size) => m_Values[nameID] = value;
    }
}
