/*
 * Spawns customers into up to four seats and gives each an order and a wait time. Start splits the
 * level's Total_Customer count across the configured order IDs, expands that into a shuffled queue
 * of IDs, then waits before allowing creation. Update spawns into a random free seat whenever
 * creation is allowed, and createCustomer turns creation off until reactiveCustomerCreation
 * re-enables it six seconds later, as long as fewer than CustomerShownOnScreen customers have been
 * counted. Seats listed in CustomerLeftIndex reopen one at a time after a delay. Counts and the
 * level's finish mode are shared through AccessVariables, while prompts, tutorial steps and game
 * over go through UIManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CustomerHandler : MonoBehaviour
{
    /// <summary>
    /// Prefabs indexed 0 to 5 by createCustomer; each spawned copy is renamed Customer_1 to
    /// Customer_6, and SetCustomer matches on that name.
    /// </summary>
    public GameObject[] customer_type;
    /// <summary>
    /// Spawn positions for seats 0 to 3; Awake always overwrites any values set in the inspector.
    /// </summary>
    public Vector3[] CustPos;
    public int Random_OrderID = 0;
    /// <summary>
    /// Holds the level's customer totals, order IDs and finish mode, read and updated while
    /// spawning.
    /// </summary>
    AccessVariables access_var;
    int ran_index;
    [HideInInspector]
    public bool isinsantserve = false;
    /// <summary>
    /// One flag per seat, true when a customer may be placed there; a seat index is also used to
    /// index CustPos, which has four entries.
    /// </summary>
    public bool[] availableSeatForCustomers;
    /// <summary>
    /// Gate read by Update; createCustomer clears it, and Start, reactiveCustomerCreation and
    /// WatchVideoRestart set it again.
    /// </summary>
    public bool canCreateNewCustomer = false;
    /// <summary>
    /// Per-order customer counts from Split, in No_Of_Orders order; WatchVideoRestart rebuilds the
    /// queue from them.
    /// </summary>
    public List<int> order_list = new List<int>();
    /// <summary>
    /// Queue of order IDs, one entry per customer, taken from the front by createCustomer.
    /// </summary>
    public List<int> shuffle_order_list = new List<int>();
    GameObject[] Customers;
    /// <summary>
    /// True while a waitForDelay call is pending, so Update schedules only one seat release at a
    /// time.
    /// </summary>
    bool generationDelay = false;
    /// <summary>
    /// Seats waiting to be reopened; Update and waitForDelay handle them front first.
    /// </summary>
    public List<int> CustomerLeftIndex = new List<int>();
    float delay = 6.0f;
    /// <summary>
    /// Cap compared against temp_CustomerShownOnScreen to decide whether spawning re-enables
    /// itself.
    /// </summary>
    public int CustomerShownOnScreen;
    public int temp_CustomerShownOnScreen;
    /// <summary>
    /// Rebuilt on every checkAvailableSeats call; Update picks a random entry from it.
    /// </summary>
    public List<int> freeSeatIndex = new List<int>();
    /// <summary>
    /// Order ID forced on the next customer during the tutorial; 0 means take from the shuffled
    /// queue, and createCustomer resets it to 0 after one use.
    /// </summary>
    int TutoOrder_ID;

    /// <summary>
    /// Generator for Split's random weights, separate from UnityEngine.Random.
    /// </summary>
    private static System.Random rand = new System.Random();

    void Awake()
    {
        // Seat positions step left and down; the array index is the seat index used everywhere
        // else.
        CustPos = new Vector3[4] {
                new Vector3(-3.97f, -0.12f, 0.0f), // cust pos 1
                new Vector3(-5.37f, -0.55f, 0.0f), // cust pos 2
                new Vector3(-6.89f, -1.09f, 0.0f), // cust pos 3
                new Vector3(-8.5f, -1.76f, 0.0f), // cust pos 4
            };
        Customers = new GameObject[4];

        // Outside the tutorial all seats start open; in the tutorial all start closed and
        // TutorialHandler opens seat 2.
        if (!MainMenu.isTutorial)
        {
            for (int i = 0; i < availableSeatForCustomers.Length; i++)
            {
                availableSeatForCustomers[i] = true;
            }
        }
        else
        {
            for (int i = 0; i < availableSeatForCustomers.Length; i++)
            {
                availableSeatForCustomers[i] = false;
            }
        }
        canCreateNewCustomer = false;
        // Needs a scene object named PositionController that carries an AccessVariables component.
        access_var = GameObject.Find("PositionController").GetComponent<AccessVariables>();
    }

    /// <summary>
    /// Runs as a coroutine: it builds the order queue at once, then delays before enabling
    /// spawning.
    /// </summary>
    IEnumerator Start()
    {
        // Both lists are emptied so the queue is built only from this level's data.
        shuffle_order_list.Clear();
        shuffle_order_list.TrimExcess();
        order_list.Clear();
        order_list.TrimExcess();

        // Integer Random.Range excludes its upper bound, so levels 1 to 20 show 1 or 2 customers,
        // 21 to 50 show 1 to 3, and above 50 show 3 or 4.
        if (AccessVariables.LevelValue < 21)
        {
            CustomerShownOnScreen = UnityEngine.Random.Range(1, 3);
        }
        else if (AccessVariables.LevelValue > 20 && AccessVariables.LevelValue < 51)
        {
            CustomerShownOnScreen = UnityEngine.Random.Range(1, 4);
        }
        else if (AccessVariables.LevelValue > 50)
        {
            CustomerShownOnScreen = UnityEngine.Random.Range(3, 5);
        }


        // The minimum per order is the even share; for example 10 customers over 3 orders gives a
        // minimum of 3 and parts such as 3, 4, 3.
        int[] values = Split(access_var.Total_Customer, access_var.No_Of_Orders.Count, Mathf.FloorToInt(access_var.Total_Customer / access_var.No_Of_Orders.Count));
        // Each order ID is repeated as many times as its share, so the queue holds Total_Customer
        // entries.
        for (int i = 0; i < access_var.No_Of_Orders.Count; ++i)
        {
            for (int j = 0; j < values[i]; ++j)
            {
                shuffle_order_list.Add(access_var.No_Of_Orders[i]);
            }
        }
        reshuffle(shuffle_order_list);

        // The counts are kept so WatchVideoRestart can refill the queue in the same proportions.
        for (int j = 0; j < values.Length; ++j)
        {
            order_list.Add(values[j]);
        }
        // After three seconds, spawning also waits frame by frame until no UI prompt is open.
        yield return new WaitForSeconds(3f);

        while (UIManager.Instance.isPrompt)
        {
            yield return 0;
        }
        canCreateNewCustomer = true;

        // In the tutorial, UIManager's tutorial flow starts once spawning is allowed.
        if (MainMenu.isTutorial)
        {
            UIManager.Instance.TutorailHandler();
        }
    }

    /// <summary>
    /// Shuffles the list in place: each position t swaps with a random position from t to the last,
    /// because the integer Range excludes Count.
    /// </summary>
    void reshuffle(List<int> texts)
    {
        // Knuth shuffle algorithm
        for (int t = 0; t < texts.Count; ++t)
        {
            int tmp = texts[t];
            int r = UnityEngine.Random.Range(t, texts.Count);
            texts[t] = texts[r];
            texts[r] = tmp;
        }
        // When called with shuffle_order_list itself, this reassigns the same list.
        shuffle_order_list = texts;
    }

    /// <summary>
    /// Fits a spawned customer to its seat: the scale grows with the seat index (0.75, 0.8, 0.85,
    /// 0.9), and each prefab, matched by the name createCustomer gave it, gets its own vertical
    /// offset. For example, Customer_4 in seat 0 is raised to y 0.32. Names not listed keep their
    /// position, and seat indexes above 3 change nothing.
    /// </summary>
    void SetCustomer(int index, GameObject customer)
    {
        switch (index)
        {
            case 0:
                customer.GetComponent<CustomerDown>().Customer.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
                switch (customer.name)
                {
                    case "Customer_1":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0f, 0f);
                        break;
                    case "Customer_2":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0f, 0f);
                        break;
                    case "Customer_3":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0f, 0f);
                        break;
                    case "Customer_4":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.32f, 0f);
                        break;
                    case "Customer_5":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.22f, 0f);
                        break;
                    case "Customer_6":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0f, 0f);
                        break;
                }

                break;
            case 1:
                customer.GetComponent<CustomerDown>().Customer.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                switch (customer.name)
                {
                    case "Customer_1":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.07f, 0f);
                        break;
                    case "Customer_2":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0f, 0f);
                        break;
                    case "Customer_3":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.07f, 0f);
                        break;
                    case "Customer_4":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.11f, 0f);
                        break;
                    case "Customer_5":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.08f, 0f);
                        break;
                    case "Customer_6":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.07f, 0f);
                        break;
                }
                break;
            case 2:
                customer.GetComponent<CustomerDown>().Customer.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                switch (customer.name)
                {
                    case "Customer_1":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.2f, 0f);
                        break;
                    case "Customer_2":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.2f, 0f);
                        break;
                    case "Customer_3":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.23f, 0f);
                        break;
                    case "Customer_4":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.14f, 0f);
                        break;
                    case "Customer_5":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.06f, 0f);
                        break;
                    case "Customer_6":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.23f, 0f);
                        break;
                }

                break;
            case 3:
                customer.GetComponent<CustomerDown>().Customer.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

                switch (customer.name)
                {
                    case "Customer_1":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.19f, 0f);
                        break;
                    case "Customer_2":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.24f, 0f);
                        break;
                    case "Customer_3":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.21f, 0f);
                        break;
                    case "Customer_4":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.2f, 0f);
                        break;
                    case "Customer_5":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, 0.14f, 0f);
                        break;
                    case "Customer_6":
                        customer.GetComponent<CustomerDown>().Customer.transform.localPosition = new Vector3(0f, -0.21f, 0f);
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Handles spawning and seat release every frame.
    /// </summary>
    void Update()
    {
        if (AccessVariables.isGamePlay)
        {
            if (canCreateNewCustomer)
            {
                // checkAvailableSeats returns -1 when any seat is open and also refreshes
                // freeSeatIndex, which the random pick below depends on.
                if (checkAvailableSeats() != 0)
                {
                    // The integer Range picks any index of freeSeatIndex, so each open seat is
                    // equally likely.
                    createCustomer(freeSeatIndex[UnityEngine.Random.Range(0, freeSeatIndex.Count)], TutoOrder_ID);
                }
            }
            else
            {
                // Reached whenever creation is off, including after the last customer is
                // generated; in levels that are not time-based, the game ends once destroyed
                // customers reach the total.
                if (access_var.Level_Finish != AccessVariables.LevelFinish.Time_Based)
                {
                    if (access_var.Customer_Destroy >= access_var.Total_Customer)
                    {
                        // Clearing isGamePlay first keeps this branch from calling waitGameover
                        // again on later frames.
                        AccessVariables.isGamePlay = false;
                        UIManager.Instance.waitGameover();
                    }
                }
            }
        }

        if (!generationDelay)
        {
            // Only the front entry is checked, and only once its seat is occupied.
            if (CustomerLeftIndex != null && CustomerLeftIndex.Count > 0 && !availableSeatForCustomers[CustomerLeftIndex[0]])
            {
                // All three level bands use the same 6-second delay.
                float _delay = 0f;
                if (AccessVariables.LevelValue < 21)
                {
                    _delay = 6f;
                }
                else if (AccessVariables.LevelValue > 20 && AccessVariables.LevelValue < 51)
                {
                    _delay = 6f;
                }
                else if (AccessVariables.LevelValue > 50)
                {
                    _delay = 6f;
                }
                Invoke("waitForDelay", _delay);
                // Set right after scheduling so the same seat is not scheduled twice.
                generationDelay = true;
            }
        }

    }

    /// <summary>
    /// Invoked by name from Update: reopens the front seat, removes it from the list and allows the
    /// next release.
    /// </summary>
    void waitForDelay()
    {
        availableSeatForCustomers[CustomerLeftIndex[0]] = true;
        CustomerLeftIndex.RemoveAt(0);
        generationDelay = false;
    }

    /// <summary>
    /// Returns -1 if at least one seat is open and 0 otherwise, rebuilding freeSeatIndex on the
    /// way. For example, seats false, true, false, true give freeSeatIndex 1, 3 and a result of -1.
    /// </summary>
    int checkAvailableSeats()
    {
        freeSeatIndex = new List<int>();
        for (int i = 0; i < availableSeatForCustomers.Length; i++)
        {
            if (availableSeatForCustomers[i])
            {
                freeSeatIndex.Add(i);
            }
        }
        if (freeSeatIndex.Count > 0)
        {
            return -1;
        }
        return 0;
    }



    /// <summary>
    /// Spawns one customer in the given seat, using orderID when it is nonzero and the queued order
    /// otherwise.
    /// </summary>
    void createCustomer(int _seatIndex, int orderID)
    {
        // Cleared even when no customer is made, so after the last one Update falls through to its
        // game-over check.
        canCreateNewCustomer = false;
        if (access_var.Customer_Genrated < access_var.Total_Customer)
        {
            availableSeatForCustomers[_seatIndex] = false;
            // Counts spawns against the cap checked in reactiveCustomerCreation.
            temp_CustomerShownOnScreen++;
            StartCoroutine(reactiveCustomerCreation());
            if (freeSeatIndex.Count > 0)
            {
                // The seat is dropped from the cached list so it is not treated as free before the
                // next refresh.
                freeSeatIndex.Remove(_seatIndex);
            }
            Vector3 temppos = CustPos[_seatIndex];
            // The integer Range excludes 6, so one of the prefabs 0 to 5 is chosen.
            int i_custtype = UnityEngine.Random.Range(0, 6);
            GameObject tempObj = Instantiate(customer_type[i_custtype], temppos, Quaternion.identity) as GameObject;
            tempObj.name = "Customer_" + (i_custtype + 1);

            // In time-based levels the total grows with each spawn, so Customer_Genrated never
            // catches up and spawning goes on.
            if (access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
            {
                access_var.Customer_Genrated++;
                access_var.Total_Customer++;
            }
            else
            {
                access_var.Customer_Genrated++;
            }



            // Seat 0 gets PosID 12, seat 1 gets 13, seat 2 gets 14, and any other seat gets 11.
            if (_seatIndex == 0)
            {
                tempObj.GetComponent<CustomerDown>().PosID = 12;
            }
            else if (_seatIndex == 1)
            {
                tempObj.GetComponent<CustomerDown>().PosID = 13;
            }
            else if (_seatIndex == 2)
            {
                tempObj.GetComponent<CustomerDown>().PosID = 14;
            }
            else
            {
                tempObj.GetComponent<CustomerDown>().PosID = 11;
            }

            // The order, wait time, seat index and seat fit are set only when the level has
            // orders.
            if (access_var.No_Of_Orders.Count > 0)
            {
                if (access_var.Level_Finish == AccessVariables.LevelFinish.Total_Customer_Based)
                {
                    // A nonzero tutorial order is used once and then reset, so later customers
                    // draw from the queue.
                    if (orderID != 0)
                    {
                        tempObj.GetComponent<CustomerDown>().OrderID = orderID;
                        TutoOrder_ID = 0;
                    }
                    else
                    {
                        // Count-based levels consume the queue from the front; Start fills it with
                        // Total_Customer entries.
                        tempObj.GetComponent<CustomerDown>().OrderID = shuffle_order_list[0];
                        shuffle_order_list.RemoveAt(0);
                    }


                }
                if (access_var.Level_Finish == AccessVariables.LevelFinish.Time_Based)
                {
					if (orderID != 0) {
						tempObj.GetComponent<CustomerDown> ().OrderID = orderID;
						TutoOrder_ID = 0;
					} else {
						// Time-based levels move the front entry to the back, so the queue cycles
						// and never runs out.
						tempObj.GetComponent<CustomerDown> ().OrderID = shuffle_order_list [0];
						shuffle_order_list.Add (shuffle_order_list [0]);
						shuffle_order_list.RemoveAt (0);
					}
                }
                // The wait time is looked up from the order just assigned.
                Customer_Waiting(tempObj.GetComponent<CustomerDown>().OrderID, tempObj.GetComponent<CustomerDown>());
                tempObj.GetComponent<CustomerDown>().Index = _seatIndex;
                SetCustomer(_seatIndex, tempObj);
            }
        }
    }

    /// <summary>
    /// Re-enables spawning six seconds after a spawn, but only while fewer than
    /// CustomerShownOnScreen customers have been counted.
    /// </summary>
    IEnumerator reactiveCustomerCreation()
    {
        delay = 6;
        yield return new WaitForSeconds(delay);

        if (temp_CustomerShownOnScreen < CustomerShownOnScreen)
        {
            canCreateNewCustomer = true;
        }
    }


    /// <summary>
    /// Sets Cust_Wait_time from a fixed table keyed by order ID; for example, order 14 gives 5 and
    /// order 62519 gives 21. An ID not in the table leaves Cust_Wait_time unchanged.
    /// </summary>
    public void Customer_Waiting(int CO_id, CustomerDown cust_down)
    {
        switch (CO_id)
        {
            case 62519:
                cust_down.Cust_Wait_time = 21f;
                break;
            case 14:
                cust_down.Cust_Wait_time = 5f;
                break;
            case 1575:
                cust_down.Cust_Wait_time = 19f;
                break;
            case 505:
                cust_down.Cust_Wait_time = 13f;
                break;
            case 141454:
                cust_down.Cust_Wait_time = 32f;
                break;
            case 16:
                cust_down.Cust_Wait_time = 5f;
                break;
            case 29409483:
                cust_down.Cust_Wait_time = 39f;
                break;
            case 31738947:
                cust_down.Cust_Wait_time = 29f;
                break;
            case 29398777:
                cust_down.Cust_Wait_time = 39f;
                break;
            case 31727393:
                cust_down.Cust_Wait_time = 29f;
                break;
            case 34736:
                cust_down.Cust_Wait_time = 21f;
                break;
            case 5406:
                cust_down.Cust_Wait_time = 11f;
                break;
            case 2675:
                cust_down.Cust_Wait_time = 16f;
                break;
            case 376105:
                cust_down.Cust_Wait_time = 21f;
                break;
            case 375998:
                cust_down.Cust_Wait_time = 25f;
                break;
            case 3498:
                cust_down.Cust_Wait_time = 20f;
                break;
            case 233411:
                cust_down.Cust_Wait_time = 22f;
                break;
            case 790192:
                cust_down.Cust_Wait_time = 24f;
                break;
            case 745680:
                cust_down.Cust_Wait_time = 28f;
                break;
            case 275831:
                cust_down.Cust_Wait_time = 13f;
                break;
            case 29:
                cust_down.Cust_Wait_time = 5f;
                break;
            case 173233:
                cust_down.Cust_Wait_time = 38f;
                break;
            case 404:
                cust_down.Cust_Wait_time = 11f;
                break;
            case 289163:
                cust_down.Cust_Wait_time = 32f;
                break;
            case 44512:
                cust_down.Cust_Wait_time = 17f;
                break;
            case 4738:
                cust_down.Cust_Wait_time = 15f;
                break;
            case 412:
                cust_down.Cust_Wait_time = 19f;
                break;
            case 87526:
                cust_down.Cust_Wait_time = 28f;
                break;
            case 63731:
                cust_down.Cust_Wait_time = 31f;
                break;
            case 127361:
                cust_down.Cust_Wait_time = 25f;
                break;
            case 8113768:
                cust_down.Cust_Wait_time = 36f;
                break;
            case 272727:
                cust_down.Cust_Wait_time = 20f;
                break;
            case 7858305:
                cust_down.Cust_Wait_time = 36f;
                break;
            case 518446:
                cust_down.Cust_Wait_time = 28f;
                break;
            case 734552:
                cust_down.Cust_Wait_time = 30f;
                break;
            case 408:
                cust_down.Cust_Wait_time = 16f;
                break;
            case 624:
                cust_down.Cust_Wait_time = 13f;
                break;
            case 1818:
                cust_down.Cust_Wait_time = 17f;
                break;
            case 490595:
                cust_down.Cust_Wait_time = 33f;
                break;
            case 232083:
                cust_down.Cust_Wait_time = 21f;
                break;
            case 1210:
                cust_down.Cust_Wait_time = 15f;
                break;
            case 918:
                cust_down.Cust_Wait_time = 15f;
                break;
            case 297679:
                cust_down.Cust_Wait_time = 25f;
                break;
            case 262350:
                cust_down.Cust_Wait_time = 16f;
                break;
            case 4039568:
                cust_down.Cust_Wait_time = 22f;
                break;
			case 8624304:
				cust_down.Cust_Wait_time = 35f;
				break;
        }
    }

    /// <summary>
    /// Sets up a tutorial level: a fixed first order in TutoOrder_ID, seat 2 opened for it, a
    /// tuto_Count value and a call back into UIManager one second later. Level 3 keeps the randomly
    /// chosen CustomerShownOnScreen, level 4 schedules no callback, level 9 uses the level's first
    /// order, and level 5 and unlisted levels change nothing.
    /// </summary>
    public void TutorialHandler()
    {
        switch (AccessVariables.LevelValue)
        {
            case 1:
                TutoOrder_ID = 404;
                CustomerShownOnScreen = 1;
                availableSeatForCustomers[2] = true;
                MainMenu.tuto_Count = 3;
                Invoke("TutoWait", 1f);
                break;
            case 2:
                TutoOrder_ID = 624;
                CustomerShownOnScreen = 1;
                availableSeatForCustomers[2] = true;
                MainMenu.tuto_Count = 20;
                Invoke("TutoWait", 1f);
                break;
            case 3:
                TutoOrder_ID = 624;
                availableSeatForCustomers[2] = true;
                MainMenu.tuto_Count = 70;
                Invoke("TutoWait", 1f);
                break;
            case 4:
                TutoOrder_ID = 412;
                availableSeatForCustomers[2] = true;
                break;
            case 5:
                break;
            case 9:
                TutoOrder_ID = access_var.No_Of_Orders[0];
                availableSeatForCustomers[2] = true;
                MainMenu.tuto_Count = 46;
                Invoke("TutoWait", 1f);
                break;
        }
    }
    /// <summary>
    /// Invoked by name one second after TutorialHandler.
    /// </summary>
    void TutoWait()
    {
        UIManager.Instance.TutorailHandler();
    }


    // Splits budget into n random parts, each at least min
    int[] Split(int budget, int n, int min)
    {
        int[] result = new int[n];

        double[] r = new double[n];
        double tp = 0;
        double coef;
        double rs = 0;

        // After every part reserves min, only the remainder is spread by random weights.
        budget -= n * min;

        for (int i = 0; i < n; ++i)
        {
            r[i] = rand.NextDouble();
            tp += r[i];
        }

        // coef scales the random weights so that together they add up to the remainder.
        coef = budget / tp;

        // rs carries each rounding error into the next part. For example, remainder 1 with weights
        // 0.2, 0.5, 0.3 gives part 1 an extra 1 with rs -0.5, then part 2 gets 0, so the parts are
        // 3, 4, 3.
        for (int i = 1; i < n; ++i)
        {
            double rn = (coef * r[i]) + rs;
            // Convert.ToInt32 rounds to nearest, with halves going to even, after 0.5 is added; so
            // rn 0.5 gives 1 and rn -0.2 gives 0.
            int rni = System.Convert.ToInt32(rn + .5);

            result[i] = min + rni;
            budget -= rni;
            rs = rn - rni;
        }

        // Part 0 absorbs whatever is left, so the parts always add up to the original budget.
        result[0] = min + budget;

        return result;
    }

    /// <summary>
    /// Resumes after a restart: reopens every seat, then appends whole rounds of order IDs using
    /// the stored per-order counts until the queue holds at least the customers still to be
    /// generated, reshuffles it and allows spawning.
    /// </summary>
    public void WatchVideoRestart()
    {
        for (int i = 0; i < availableSeatForCustomers.Length; i++)
        {
            availableSeatForCustomers[i] = true;
        }

        do
        {
            for (int i = 0; i < access_var.No_Of_Orders.Count; ++i)
            {
                for (int j = 0; j < order_list[i]; ++j)
                {
                    shuffle_order_list.Add(access_var.No_Of_Orders[i]);
                }
            }
        } while (shuffle_order_list.Count < access_var.Total_Customer - access_var.Customer_Genrated);

        reshuffle(shuffle_order_list);
        canCreateNewCustomer = true;
    }

    /// <summary>
    /// Destroys every object tagged customer, reusing the Customers array to hold the search
    /// result.
    /// </summary>
    public void CustomerRemove()
    {
        Customers = GameObject.FindGameObjectsWithTag("customer");

        for (int i = 0; i < Customers.Length; i++)
        {
            if (Customers[i] != null)
            {
                Destroy(Customers[i]);
            }
        }
    }
}
