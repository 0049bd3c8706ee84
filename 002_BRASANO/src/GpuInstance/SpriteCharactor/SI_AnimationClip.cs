/*
 * Stores the sprite rectangles of an animation, one list per facing direction, each rectangle held
 * as a Vector4. A frame is picked by index, wrapping when looping and clamping to the last frame
 * otherwise. Init fills eight direction slots. Modify then makes slots 5–7 point at the same
 * objects as slots 3, 2 and 1, so it needs Init to have run first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GpuInstance.SpriteCharactor
{
    [System.Serializable]
    public class SI_SpriteDirection
    {
        public SpriteDirectionIndex direction;
        public List<Vector4> rects = new List<Vector4>();

        public Vector4 GetRect(int index, bool isLoop)
        {
            // An empty list returns a zero rect, which also avoids a modulo by zero. With 4 rects
            // and index 6, looping gives rects[2] and non-looping clamps to rects[3].
            if (rects.Count <= 0) return Vector4.zero;
            if (isLoop)
                return rects[index % rects.Count];
            else
                return rects[Mathf.Clamp(index, 0, rects.Count - 1)];
        }

        public SI_SpriteDirection(SpriteDirectionIndex direction)
        {
            this.direction = direction;
        }

        public void SetRectSize(int size)
        {
            // Only grows the list with zero rects; a smaller size leaves existing entries
            // untouched.
            while (rects.Count < size)
            {
                rects.Add(Vector4.zero);
            }
        }
    }

    [SerializeField]
    public class SI_AnimationClip : ScriptableObject
    {
        public bool isLoop;

        public SI_SpriteDirection[] directions;

        public void Init()
        {
            directions = new SI_SpriteDirection[]{
                new SI_SpriteDirection(SpriteDirectionIndex.Down),
                new SI_SpriteDirection(SpriteDirectionIndex.Right_Down),
                new SI_SpriteDirection(SpriteDirectionIndex.Right),
                new SI_SpriteDirection(SpriteDirectionIndex.Right_Up),
                new SI_SpriteDirection(SpriteDirectionIndex.Up),
                new SI_SpriteDirection(SpriteDirectionIndex.FlipStartIndex),
                new SI_SpriteDirection(SpriteDirectionIndex.Left),
                new SI_SpriteDirection(SpriteDirectionIndex.Left_Down)
            };
        }

        public void Modify()
        {
            // These copy references, so edits to slot 3 also show in slot 5. The direction field
            // of slots 5–7 then reads Right_Up, Right and Right_Down.
            directions[5] = directions[3];
            directions[6] = directions[2];
            directions[7] = directions[1];
        }
    }
}
