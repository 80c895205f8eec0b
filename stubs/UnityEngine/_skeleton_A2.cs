// TEMPORARY skeleton (helper A2 replaces these with real files, then deletes this file)
namespace UnityEngine {
public class Object {} public class Component : Object {} public class Behaviour : Component {} public class MonoBehaviour : Behaviour {}
public class GameObject : Object {} public class Transform : Component {} public class Camera : Behaviour {} public class AudioSource : Behaviour {} public class AudioClip : Object {}
public class Collider : Component {} public static class Physics {} public class WaitForSeconds {} public static class Time {} public static class Input {}
}
