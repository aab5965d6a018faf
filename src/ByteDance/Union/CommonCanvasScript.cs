/*
 * Gives singleton components the transform of the scene object named CommonCanvas(Clone), looked
 * up once in Awake; the field stays null when no such object exists.
 */
using UnityEngine;

namespace ByteDance.Union
{
    public class CommonCanvasScript<T> : MonoSingletonBase<T>  where T : MonoBehaviour
    {
        private const string CommonCanvasName = "CommonCanvas(Clone)";
        protected Transform _commonCanvasTransform;

        private void Awake()
        {
            GameObject commonCanvas = GameObject.Find(CommonCanvasName);
            if(commonCanvas != null)
            {
                _commonCanvasTransform = commonCanvas.transform;
            }
        }
        
    }
}
