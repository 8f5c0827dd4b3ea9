/*
 * On each left click, casts a ray from the main camera through the cursor. On a hit it moves this
 * object off the surface along the normal and sends SetTarget with this transform to setTargetOn.
 */
using UnityEngine;

namespace UnityStandardAssets.SceneUtils
{
    public class PlaceTargetWithMouse : MonoBehaviour
    {
        public GameObject setTargetOn;
        public float surfaceOffset = 1.5f;


        // Update is called once per frame
        private void Update()
        {
            if (!Input.GetMouseButtonDown(0))
            {
                return;
            }

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            RaycastHit hit;

            if (!Physics.Raycast(ray, out hit))
            {
                return;
            }

            // On flat ground (normal straight up) with offset 1.5, the object sits 1.5 units above
            // the clicked point.
            transform.position = hit.point + hit.normal*surfaceOffset;

            if (setTargetOn != null)
            {
                setTargetOn.SendMessage("SetTarget", transform);
            }
        }
    }
}
