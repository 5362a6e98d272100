using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// The pose the camera starts from; moveSpeed is the share of the way it follows per frame, and
    /// OnCameraUpdate hears the x it follows.
    /// </summary>
    public class NormalCamAIParam : CameraAIParam
    {
        public Vector3 positon;
        public Quaternion rotation;
        public float near;
        public float far;
        public float moveSpeed;
        public Action<float> OnCameraUpdate;
    }
}
