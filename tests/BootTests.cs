/*
 * Issue: the boot scene, the channel SDK bridge and the ad bridge (J1 to J7).
 */
using System.Linq;
using Android;
using LORVILOR;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BootTests : World
{
    [Fact]
    public void J1_dev_server_loads_the_game_scene_without_the_platform()
    {
        BootScene scene = Boot("dev_server");
        Engine.Step();
        Assert.False(scene.UI.pag_Protocol.activeSelf);
        Assert.True(scene.UI.pag_Advise.activeSelf);
        Engine.Step(3);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.False(scene.UI.pag_Advise.activeSelf);
        Assert.Empty(Phone.Sent);
    }
}
