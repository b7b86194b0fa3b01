// Tests of the engine stand-in's rules the game's jobs rest on: lifecycle order, destroy at the
// end of the frame, coroutines, Instantiate remapping, view files.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine is one static scene: tests that use it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Civil.Tests
{
    public class EngineTests
    {
        class Recorder : MonoBehaviour
        {
            public static List<string> Log = new List<string>();
            public Recorder other;
            void Awake() { Log.Add("Awake " + name); }
            void OnEnable() { Log.Add("OnEnable " + name); }
            void Start() { Log.Add("Start " + name); }
            void Update() { Log.Add("Update " + name); }
            void OnDisable() { Log.Add("OnDisable " + name); }
            void OnDestroy() { Log.Add("OnDestroy " + name); }

            public IEnumerator Wait(float seconds)
            {
                Log.Add("before");
                yield return new WaitForSeconds(seconds);
                Log.Add("after");
            }
        }

        [Fact]
        public void LifecycleRunsInUnityOrderAndDestroyWaitsForTheFrameEnd()
        {
            Recorder.Log.Clear();
            GameObject go = new GameObject("a");
            go.AddComponent<Recorder>();
            Assert.Equal(new[] { "Awake a", "OnEnable a" }, Recorder.Log);
            EngineLoop.Step(0.1f);
            Assert.Equal(new[] { "Awake a", "OnEnable a", "Start a", "Update a" }, Recorder.Log);
            Recorder.Log.Clear();
            Object.Destroy(go);
            Assert.True(go != null);
            EngineLoop.Step(0.1f);
            Assert.Equal(new[] { "Update a", "OnDisable a", "OnDestroy a" }, Recorder.Log);
            Assert.True(go == null);
        }

        [Fact]
        public void CoroutineResumesAfterWaitForSeconds()
        {
            Recorder.Log.Clear();
            Recorder r = new GameObject("c").AddComponent<Recorder>();
            r.StartCoroutine(r.Wait(0.5f));
            EngineLoop.Step(0.3f);
            Assert.DoesNotContain("after", Recorder.Log);
            EngineLoop.Step(0.3f);
            Assert.Contains("after", Recorder.Log);
            Object.DestroyImmediate(r.gameObject);
        }

        [Fact]
        public void InstantiatePointsReferencesInsideTheTreeAtTheClones()
        {
            GameObject root = new GameObject("root");
            Recorder a = root.AddComponent<Recorder>();
            GameObject child = new GameObject("child");
            child.transform.parent = root.transform;
            Recorder b = child.AddComponent<Recorder>();
            a.other = b;
            Recorder outside = new GameObject("outside").AddComponent<Recorder>();
            b.other = outside;

            GameObject clone = Object.Instantiate(root);
            Recorder ca = clone.GetComponent<Recorder>();
            Recorder cb = clone.transform.Find("child").GetComponent<Recorder>();
            Assert.Same(cb, ca.other);
            Assert.Same(outside, cb.other);
            Assert.Equal("root(Clone)", clone.name);
            Object.DestroyImmediate(root);
            Object.DestroyImmediate(clone);
            Object.DestroyImmediate(outside.gameObject);
        }
    }
}
