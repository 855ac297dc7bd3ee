// The start, in place of Unity's editor.
using UnityEngine;

// Each input line is one frame of held buttons sent to a BallController; then every object with a
// Rigidbody prints its tag, position, kinematic flag and velocity. An empty scene, at start or
// after a level load, is first rebuilt and sent Start.
Type[] ball = [typeof(Rigidbody), typeof(Collider)];
GameObject sphere = new("Sphere", ball), noGravSphere = new("NoGravSphere", ball);
// The templates leave the scene, so raycasts and the printout skip them, but stay usable for
// Instantiate.
GameObject.scene.Clear();
BallController controller = null;
while (Console.ReadLine() is string line) {
if (GameObject.scene.Count == 0) {
var player = new GameObject("Player", typeof(Camera), typeof(BallController));
var cursor = new GameObject("Cursor");
cursor.transform.parent = player.transform;
cursor.transform.localPosition = new(0, 0, 2);
new GameObject("Ball", ball).transform.position = new(0, 0, 5);
controller = player.GetComponent<BallController>();
controller.cam = Camera.main = player.GetComponent<Camera>();
controller.cursorlook = cursor;
controller.sphereobject = sphere;
controller.nogravsphereobject = noGravSphere;
controller.SendMessage("Start");
}
Input.Read(line);
if (Input.GetButton("Walk")) controller.transform.position += new Vector3(1, 0, 0);
controller.SendMessage("Update");
foreach (var o in GameObject.scene) if (o.GetComponent<Rigidbody>() is Rigidbody body) Console.WriteLine($"{o.tag} {o.transform.position} {body.isKinematic} {body.velocity}");
}
