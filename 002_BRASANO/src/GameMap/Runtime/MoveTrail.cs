/*
 * Draws a movement path through a TrailLineGroup and marks its two ends with cross markers that
 * face along the path. Both markers start hidden, and SetPoints shows or hides them depending on
 * how many points it receives.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameMap.Runtime
{
    public class MoveTrail : MonoBehaviour
    {
        public TrailLineGroup trailLineGroup;
        public Transform endRoot;
        public SpriteRenderer endCross;
        public Transform startRoot;
        public SpriteRenderer startCross;

        private void Awake()
        {
            endRoot.gameObject.SetActive(false);
            startRoot.gameObject.SetActive(false);
        }

        public void SetColor(Color materialColor)
        {
            trailLineGroup.SetColor(materialColor);
            endCross.color = materialColor;
            startCross.color = materialColor;
        }

        public float SetPoints(List<Vector3> newPoints)
        {
            // A null list makes newPoints?.Count null, so both this test and the one-point test
            // below are false, and control reaches the branch that hides both markers.
            if (newPoints?.Count > 1)
            {
                // The end marker faces along the last segment, from the second-to-last point to
                // the last.
                var lernQua = Quaternion.LookRotation(newPoints[newPoints.Count - 1] - newPoints[newPoints.Count - 2]);
                endRoot.SetPositionAndRotation(newPoints[newPoints.Count - 1], lernQua);
                endRoot.gameObject.SetActive(true);

                var deltaPos = newPoints[1] - newPoints[0];
                var startLookQua = Quaternion.identity;
                // LookRotation needs a non-zero direction, so when the first two points coincide
                // the start marker keeps identity rotation.
                if (!deltaPos.Equals(Vector3.zero))
                {
                    startLookQua = Quaternion.LookRotation(deltaPos);
                }
                startRoot.SetPositionAndRotation(newPoints[0], startLookQua);
                startRoot.gameObject.SetActive(true);
            }
            else if (newPoints?.Count == 1)
            {
                // With one point, only the end marker is shown, and its rotation is left as it
                // was.
                endRoot.position = newPoints[0];
                endRoot.gameObject.SetActive(true);
                startRoot.gameObject.SetActive(false);
            }
            else
            {
                endRoot.gameObject.SetActive(false);
                startRoot.gameObject.SetActive(false);
            }

            // The line itself is updated on every path, even for a null or empty list, and its
            // return value is passed straight to the caller.
            return trailLineGroup.SetPoints(newPoints);
        }

        public void ClearPoints()
        {
            trailLineGroup.ClearPoints();
            endRoot.gameObject.SetActive(false);
            startRoot.gameObject.SetActive(false);
        }

        public void ModifyNormalize(float normalize)
        {
            trailLineGroup.ModifyNormalize(normalize);
        }
    }
}
