/*
 * Four wheel corners, numbered front pair first, then rear pair.
 */
using UnityEngine;

public enum WheelPos
{
    FRONT_LEFT = 0,
    FRONT_RIGHT = 1,
    REAR_LEFT = 2,
    REAR_RIGHT = 3
}
