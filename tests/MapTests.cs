using System.Collections.Generic;
using BRASANO.Game.Utility;
using UnityEngine;
using Xunit;

public class MapTests
{
    [Fact]
    public void UnitsUnderTheCameraViewAreShownAndFollowTheCameraMove()
    {
        // The world map cut into 20 x 20 areas of 100 x 100; the main camera 100 above the ground,
        // looking straight down at (50, 50), as UnitRoot sets up the visibility of map units.
        var cameraObject = new GameObject("MainCamera");
        var camera = cameraObject.AddComponent<UnityEngine.Camera>();
        cameraObject.transform.SetPositionAndRotation(new Vector3(50f, 100f, 50f), Quaternion.Euler(90f, 0f, 0f));
        var visibility = new MapObjectVisibilityController(camera, 100, 100, 20, 20);

        var shown = new List<int>();
        var hidden = new List<int>();
        visibility.onObjectShow += id => shown.Add(id);
        visibility.onObjectHide += id => hidden.Add(id);

        int castle = visibility.AddObject("castle", new Vector3(60f, 0f, 40f));
        int troop = visibility.AddObject("troop", new Vector3(1560f, 0f, 1540f));
        Assert.True(visibility.IsVisibleById(castle));
        Assert.False(visibility.IsVisibleById(troop));

        // The camera is moved over the troop: the troop's area comes into view, the castle's leaves it.
        cameraObject.transform.position = new Vector3(1550f, 100f, 1550f);
        visibility.Update();

        Assert.Equal(new[] { troop }, shown);
        Assert.Equal(new[] { castle }, hidden);
        Assert.True(visibility.IsVisible(new Vector3(1560f, 0f, 1540f)));
        Assert.False(visibility.IsVisibleById(castle));
    }
}
