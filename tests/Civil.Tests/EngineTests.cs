// Tests of the engine stand-in's rules the game's jobs rest on: lifecycle order, destroy at the end
// of the frame, coroutines, Instantiate remapping, view files, work posted from other threads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

// The engine is one static scene: tests that use it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Civil.Tests
{
    public class EngineTests
    {
        /// <summary>
        /// Logs each lifecycle callback with the object's name into one static list shared by all
        /// instances and tests, so a test clears it first. The other field is a reference for the
        /// Instantiate test to follow.
        /// </summary>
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
        }

        /// <summary>
        /// Counts its Initialize and Destroy calls in statics that no test resets, so the singleton
        /// test reads them as counts from the start of the run.
        /// </summary>
        class Probe : SingletonMono<Probe>
        {
            public static int Inits, Destroys;
            public override void Initialize() { Inits++; }
            public override void Destroy() { Destroys++; }
        }

        [Fact]
        public void LifecycleRunsInUnityOrderAndDestroyWaitsForTheFrameEnd()
        {
            Recorder.Log.Clear();
            GameObject go = new GameObject("a");
            go.AddComponent<Recorder>();
            // Awake and OnEnable run inside AddComponent; Start waits for the first step.
            Assert.Equal(new[] { "Awake a", "OnEnable a" }, Recorder.Log);
            EngineLoop.Step(0.1f);
            go.SetActive(false);
            go.SetActive(true);
            // Destroy only marks the object, which still compares non-null until the step below
            // ends the frame.
            Object.Destroy(go);
            Assert.True(go != null);
            EngineLoop.Step(0.1f);
            // The first step runs Start then Update, and deactivating then reactivating gives
            // OnDisable and OnEnable at once. The second step still runs Update before the
            // deferred destroy brings OnDisable and OnDestroy.
            Assert.Equal(new[] { "Awake a", "OnEnable a", "Start a", "Update a", "OnDisable a", "OnEnable a", "Update a", "OnDisable a", "OnDestroy a" }, Recorder.Log);
            Assert.True(go == null);
        }

        [Fact]
        public void SingletonSurvivesALevelLoadAndIsRecreatedOnceDestroyed()
        {
            Probe first = Probe.Instance;
            Assert.Equal(1, Probe.Inits);
            // The singleton lives under an object named Manager.
            Assert.Equal("Manager", first.transform.parent.name);
            GameObject levelObject = new GameObject("level object");
            // Once the step lets the load finish, loading another scene removes objects made in
            // the level but keeps the singleton.
            UnityEngine.SceneManagement.SceneManager.LoadScene("Other");
            EngineLoop.Step(0.1f);
            Assert.True(levelObject == null);
            Assert.Same(first, Probe.Instance);

            // Destroying the singleton's object calls its Destroy once, and the next Instance
            // builds and initializes a new one.
            Object.Destroy(first.gameObject);
            EngineLoop.Step(0.1f);
            Assert.Equal(1, Probe.Destroys);
            Assert.NotSame(first, Probe.Instance);
            Assert.Equal(2, Probe.Inits);
        }

        [Fact]
        public void TrackCoroutineMovesEachFrameAndBroadcastsItsEnd()
        {
            EngineLoop.Step(0.1f);
            StraightTrack track = new GameObject("bullet").AddComponent<StraightTrack>();
            int finished = 0;
            track.OnFinishDelegate = t => finished++;
            // Three steps of 0.1 leave the track at x 8, short of its end; two more reach it and
            // call OnFinishDelegate once.
            track.Init(new Vector3(10f, 0f, 0f), 1f, 20f);
            for (int i = 0; i < 3; i++) EngineLoop.Step(0.1f);
            Assert.Equal(0, finished);
            Assert.Equal(8f, track.transform.position.x, 3);
            EngineLoop.Step(0.1f);
            EngineLoop.Step(0.1f);
            Assert.Equal(1, finished);
            Object.DestroyImmediate(track.gameObject);
        }

        [Fact]
        public void ViewFileLoadsAsAnAssetAndItsCloneRunsTheLifecycle()
        {
            string folder = Path.Combine(Path.GetTempPath(), "civil-views-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "UI"));
            // Each line is an object, indented two spaces per level. A name followed by a colon
            // adds the listed component type, [inactive] makes the object inactive, and a line
            // starting with # is skipped.
            File.WriteAllLines(Path.Combine(folder, "UI", "Fx.prefab"), new[]
            {
                "# an effect that hides itself",
                "Fx: EffectController",
                "  Body: UnityEngine.BoxCollider",
                "    Tip [inactive]",
                "  Label",
            });
            // Resources reads view files from this folder while the variable is set.
            Environment.SetEnvironmentVariable("CIVIL_RESOURCES", folder);
            try
            {
                GameObject asset = Resources.Load<GameObject>("UI/Fx");
                // A second load returns the same asset object.
                Assert.Same(asset, Resources.Load("UI/Fx"));
                Assert.False(asset.transform.Find("Body/Tip").gameObject.activeSelf);
                Assert.NotNull(asset.transform.Find("Body").GetComponent<BoxCollider>());
                Assert.Equal(new[] { "Body", "Label" }, new[] { asset.transform.GetChild(0).name, asset.transform.GetChild(1).name });
                // A missing GameObject loads as null, but a missing Texture2D still comes back as
                // an object.
                Assert.Null(Resources.Load("UI/Missing"));
                Assert.NotNull(Resources.Load<Texture2D>("UI/Missing"));

                EngineLoop.Step(0.1f);
                // The clone, not the asset, runs the effect: it is active after 0.6 and hidden
                // after another 0.6, while the asset stays active.
                GameObject clone = Object.Instantiate(asset);
                EngineLoop.Step(0.6f);
                Assert.True(clone.activeSelf);
                EngineLoop.Step(0.6f);
                Assert.False(clone.activeSelf);
                Assert.True(asset.activeSelf);
                Object.DestroyImmediate(clone);
            }
            finally
            {
                // Cleared and deleted whatever the outcome, so later tests don't load views from
                // this folder.
                Environment.SetEnvironmentVariable("CIVIL_RESOURCES", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void InstantiatePointsReferencesInsideTheTreeAtTheClones()
        {
            GameObject root = new GameObject("root");
            Recorder a = root.AddComponent<Recorder>();
            Recorder b = new GameObject("child").AddComponent<Recorder>();
            b.transform.parent = root.transform;
            Recorder outside = new GameObject("outside").AddComponent<Recorder>();
            a.other = b;
            b.other = outside;

            // Instantiate points references to objects inside the copied tree at their copies and
            // leaves references to objects outside it unchanged.
            GameObject clone = Object.Instantiate(root);
            Assert.Same(clone.transform.Find("child").GetComponent<Recorder>(), clone.GetComponent<Recorder>().other);
            Assert.Same(outside, clone.GetComponent<Recorder>().other.other);
            Object.DestroyImmediate(root);
            Object.DestroyImmediate(clone);
            Object.DestroyImmediate(outside.gameObject);
        }

        [Fact]
        public void WorkPostedFromAnotherThreadRunsOnTheLoop()
        {
            int loopThread = Environment.CurrentManagedThreadId, ranOn = 0;
            // Post is called from a pool thread, and the work runs on the thread driving
            // EngineLoop.Run.
            Task.Run(() => EngineLoop.Post(() => ranOn = Environment.CurrentManagedThreadId));
            Assert.True(EngineLoop.Run(() => ranOn != 0, 5f));
            Assert.Equal(loopThread, ranOn);
        }
    }
}
