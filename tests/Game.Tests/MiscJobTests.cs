using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The character-creation scene: the chosen career's environment shows, and its animation event
    /// turns the camera with the scene's rotating parent until the animation ends.
    /// </summary>
    public class MiscJobTests
    {
        [Fact]
        public void CreationSceneShowsTheChosenCareerAndRotatesItsCamera()
        {
            GameObject scene = new GameObject("CharBuild");
            CharBuildSceneBinds binds = scene.AddComponent<CharBuildSceneBinds>();
            GameObject glow1 = new GameObject("glow1");
            GameObject glow2 = new GameObject("glow2");
            binds.charEnvironMents = new[]
            {
                new CharEnvironment { Carr = 1, Particle = glow1 },
                new CharEnvironment { Carr = 2, Particle = glow2 },
            };
            Transform animParent = new GameObject("AnimParent").transform;
            Transform rotateParent = new GameObject("RotateParent").transform;
            Transform camera = new GameObject("Camera").transform;
            camera.SetParent(animParent);
            binds.CameraRotates = new[]
            {
                new CameraRotate { Tag = "2_1", CameraTrans = camera, AnimParent = animParent, AnimInitLocalPos = new Vector3(0, 2, -5), RotateParent = rotateParent, RotateAngleSpeed = new Vector3(0, 30, 0) },
            };
            CharBuilderAnimEvent anim = camera.gameObject.AddComponent<CharBuilderAnimEvent>();
            anim.charbuildBind = binds;
            anim.CurTag = "2_1";

            binds.SetEnvironmet(2);
            Assert.True(glow2.activeSelf);
            Assert.False(glow1.activeSelf);

            anim.StartCameraRotate("any");
            Assert.Same(rotateParent, camera.parent);
            PlayerLoop.RunFrames(30);
            Assert.InRange(rotateParent.localEulerAngles.y, 29f, 31f);

            // The animation ending (its object switched off) puts the camera back and stops the turn.
            camera.gameObject.SetActive(false);
            Assert.Same(animParent, camera.parent);
            Assert.Equal(new Vector3(0, 2, -5), camera.localPosition);
            PlayerLoop.RunFrames(3);
            Assert.InRange(rotateParent.localEulerAngles.y, 29f, 31f);

            foreach (Object root in new Object[] { scene, glow1, glow2, animParent.gameObject, rotateParent.gameObject })
            {
                Object.Destroy(root);
            }
            PlayerLoop.RunFrames(1);
        }
    }
}
