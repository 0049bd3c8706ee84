/*
 * Types that serialize themselves through a CSerialize object.
 */
using UnityEngine;

    public interface ISerializable
    {

        void Serialize(CSerialize ar);

    }
