/*
 * Lets the player grab, carry, drop and throw rigidbodies with the mouse, and spawn spheres at a
 * cursor object. While Fire1 is held, a ray from the main camera picks a rigidbody under the
 * mouse, snaps it to the cursor, parents it to the camera and makes it kinematic. Releasing Fire1
 * frees it with a push based on this object's recent movement. Right-clicking while holding throws
 * it along the cursor's forward direction instead.
 */
using UnityEngine;
public class BallController : MonoBehaviour {

private Rigidbody m_RigidBody;
public Camera cam;
public GameObject cursorlook;
/// <summary>
/// Reused across frames; only meaningful right after a successful raycast.
/// </summary>
RaycastHit hit = new RaycastHit();
private Vector3 lastvector;
public Vector3 vectorr;
public GameObject memoryobject;
public GameObject sphereobject;
public GameObject nogravsphereobject;
public bool throwing= false;
public GameObject playperson;
void Start() {
playperson = GameObject.FindWithTag ("Player");
}

void Update ()          {
if (!throwing) {
if (Input.GetButton ("Fire1") == true) {
	
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				if (Physics.Raycast (ray, out hit) && hit.collider.GetComponent<Rigidbody>() != null) {
			vectorr = new Vector3(cursorlook.transform.position.x,cursorlook.transform.position.y, cursorlook.transform.position.z);
			
					hit.collider.transform.position = vectorr;
					memoryobject = hit.collider.gameObject;
					memoryobject.transform.parent = cam.transform;
					hit.collider.GetComponent<Rigidbody>().isKinematic = true;
					// Refreshed every frame the ray still hits a rigidbody, so the release push
					// reflects movement since the last such frame.
					lastvector = transform.position;
				}
			
			} else if (memoryobject != null) {
				memoryobject.transform.parent = null;
				Vector3 c = transform.position;
				float hitx = c.x - lastvector.x;
				float hity = c.y - lastvector.y;
				float hitz = c.z - lastvector.z;
				lastvector = transform.position;
				Vector3 aftervector = new Vector3 (hitx, hity, hitz);
				if (memoryobject.GetComponent<Rigidbody>() != null) {
				memoryobject.GetComponent<Rigidbody>().isKinematic = false;
					// Example: a 0.05 unit move at deltaTime 0.02 gives 0.05*100000*0.02 = 100
					// force units.
					memoryobject.GetComponent<Rigidbody>().AddForce(aftervector*100000*Time.deltaTime);
				}
				memoryobject = null;
				
			}
}
if (memoryobject!= null) {
	
	Debug.Log (Input.GetMouseButtonDown(1) == true & Input.GetButton ("Fire1") == true & memoryobject.GetComponent<Rigidbody>() != null);
			
			} 


			if (Input.GetMouseButtonDown(1) == true) {

if (memoryobject!= null) {
		if (Input.GetButton ("Fire1") == true & memoryobject.GetComponent<Rigidbody>() != null ) {
		Debug.Log("Trying to throw!");
				// Blocks the grab branch, so holding Fire1 cannot regrab until the right button is
				// released.
				throwing = true;
				memoryobject.transform.parent = null;
					memoryobject.GetComponent<Rigidbody>().isKinematic = false;
					memoryobject.GetComponent<Rigidbody>().AddForce(cursorlook.transform.forward*1000);
					memoryobject = null;
			}
			} else {
						// Right-clicking with nothing held spawns a sphere instead.
						Instantiate (sphereobject.gameObject, cursorlook.transform.position, Quaternion.identity);
					}
			}
			if (Input.GetMouseButtonUp(1) == true) {
						throwing = false;
					}
			
if (Input.GetMouseButtonDown(2) == true) {
						Instantiate (nogravsphereobject.gameObject, cursorlook.transform.position, Quaternion.identity);
					}
 if (Input.GetKeyDown(KeyCode.G) == true) {
						Instantiate (nogravsphereobject.gameObject, cursorlook.transform.position, Quaternion.identity);
					}
 if (Input.GetAxisRaw("Mouse ScrollWheel") > 0f ) // forward
            {         
                // Scrolling moves the cursor one unit along its local z, shifting both the carry
                // point and the spawn point.
                cursorlook.transform.localPosition += new Vector3(0, 0, 1f);
            
            }
            if (Input.GetAxisRaw("Mouse ScrollWheel") < 0f ) // backwards
            {         

                cursorlook.transform.localPosition += new Vector3(0, 0, -1f);
            }
 if (Input.GetKeyDown(KeyCode.R) == true) {
// R reloads the current scene.
Application.LoadLevel(
       Application.loadedLevel);
			}

				
							}
}
