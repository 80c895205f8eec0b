// TEMPORARY skeleton (helper A1 replaces these with real files, then deletes this file)
namespace UnityEngine {
public struct Ray {} public struct RaycastHit {} public struct Vector2 {} public struct Vector3 {} public struct Quaternion {}
public static class Random {} public static class Mathf {} public static class PlayerPrefs {} public static class Debug {} public class WWW {}
public static class Application {} public static class Screen {} public static class SleepTimeout {} public static class SystemInfo {} public static class QualitySettings {}
public struct Touch {} public enum TouchPhase {} public enum KeyCode {} public class SerializeField : System.Attribute {} public struct Color {}
}
namespace UnityEngine.Analytics { public static class Analytics {} }
