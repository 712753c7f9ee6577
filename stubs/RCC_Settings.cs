// Stand-in for the car-controller package's settings object: the two steering flags that the
// level's pause panel sets. Nothing here steers.
public class RCC_Settings {
	public static readonly RCC_Settings Instance = new RCC_Settings ();
	public bool useSteeringWheelForSteering;
	public bool useAccelerometerForSteering;
}
