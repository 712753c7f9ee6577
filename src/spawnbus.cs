/*
 * After each scene load, spawns one of the buses prefabs at the position and rotation of the
 * object tagged AmbulancePos. The prefab index comes from the vehicle index
 * carselection.loadedVehicle and, in levels, from levelselection.counter, while
 * freemode.iscarspawn adds a spawn that ignores the counter. Values of loadedVehicle outside 0 to
 * 3 spawn nothing. The checks are separate ifs rather than else-ifs, so when iscarspawn is true
 * and the counter is between 1 and 10 one call creates two buses at the same spot.
 */
using UnityEngine;

public class spawnbus : MonoBehaviour {
    /// <summary>
    /// Prefab table; indexes up to 3 are read, so it needs at least four entries in the inspector.
    /// </summary>
    public GameObject[] buses;
    /// <summary>
    /// Holds the last AmbulancePos object found; every branch overwrites it before use, so its
    /// inspector value plays no part here.
    /// </summary>
    public GameObject vehicle;
    /// <summary>
    /// Unity sends this message after a new level finishes loading, so the scene's AmbulancePos
    /// marker already exists when FindGameObjectWithTag runs; if no object carries that tag the
    /// lookup yields null and reading its transform throws.
    /// </summary>
    void OnLevelWasLoaded()
    {

        // Vehicle 0 maps to buses[0] in free mode and most levels; only levels 4 and 5 use
        // buses[1].
        if (carselection.loadedVehicle == 0)
        {
            // Free mode spawns the vehicle's prefab whatever the level counter holds.
            if (freemode.iscarspawn == true)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                // Instantiate takes the marker's world position and rotation; the new bus gets no
                // parent.
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Levels 1 to 3 use buses[0] for vehicle 0.
            if (levelselection.counter == 1)
            {

                // Each level branch repeats the tag lookup, so the marker is found again even when
                // the free mode branch already found it.
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);

            }
            if (levelselection.counter == 2)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 3)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Example: loadedVehicle 0 with counter 4 reaches this branch and instantiates
            // buses[1], not buses[0].
            if (levelselection.counter == 4)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 5)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            // From level 6 on the vehicle 0 mapping returns to buses[0]; counters above 10 match
            // no branch and spawn nothing unless free mode did.
            if (levelselection.counter == 6)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 7)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 8)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 9)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 10)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[0], vehicle.transform.position, vehicle.transform.rotation);
            }


        }


        // Vehicle 1 maps to buses[1] in free mode and in every level from 1 to 10, so this block
        // has no exceptions.
        if (carselection.loadedVehicle == 1)
        {
            // Free mode with vehicle 1 spawns buses[1] before any level check.
            if (freemode.iscarspawn == true)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 1)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 2)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 3)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 4)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 5)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 6)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 7)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 8)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 9)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Level 10 is the highest counter checked for every vehicle.
            if (levelselection.counter == 10)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
        }
        // Vehicle 2 uses its own prefab buses[2] except in levels 4 and 5.
        if (carselection.loadedVehicle == 2)
        {
            // Free mode spawns buses[2] ahead of the level checks.
            if (freemode.iscarspawn == true)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 1)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 2)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 3)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Levels 4 and 5 replace the vehicle's prefab with buses[1] for vehicles 0, 2 and 3
            // alike. Example: loadedVehicle 2 with counter 5 gives buses[1].
            if (levelselection.counter == 4)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 5)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Level 6 and later return to buses[2].
            if (levelselection.counter == 6)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 7)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 8)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 9)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 10)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[2], vehicle.transform.position, vehicle.transform.rotation);
            }
        }

        // Vehicle 3 follows the same pattern as vehicle 2 with buses[3]; it is the highest index
        // read, so buses must hold four prefabs.
        if (carselection.loadedVehicle == 3)
        {
            if (freemode.iscarspawn == true)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 1)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 2)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 3)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            // The same level 4 and 5 switch to buses[1] applies here as for vehicles 0 and 2.
            if (levelselection.counter == 4)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 5)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[1], vehicle.transform.position, vehicle.transform.rotation);
            }
            // Levels 6 to 10 fall back to the vehicle's own prefab buses[3].
            if (levelselection.counter == 6)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 7)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 8)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 9)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
            if (levelselection.counter == 10)
            {
                vehicle = GameObject.FindGameObjectWithTag("AmbulancePos");
                Instantiate(buses[3], vehicle.transform.position, vehicle.transform.rotation);
            }
        }
    }
}
