using UnityEngine;
using System;

public class PersistentTimeManager
{
    public static void SaveTime(string saveName)
    {

        // Stored as a string because PlayerPrefs has no long type. ToBinary keeps the DateTime
        // kind.
        PlayerPrefs.SetString(saveName, DateTime.Now.ToBinary().ToString()); //Saves the time with the specific name
        PlayerPrefs.Save();
    }

    public static void SaveTimeWithDelay(TimeSpan difference, string saveName)
    {
        // Backdates the saved time by difference, so that elapsed time keeps counting from
        // earlier.
        PlayerPrefs.SetString(saveName, DateTime.Now.Subtract(difference).ToBinary().ToString());
        PlayerPrefs.Save();
    }


    public static DateTime LoadTime(string saveName)
    {
        // On the first call the current time is saved, and a time a year or more back is returned,
        // so the elapsed time is large enough to refill energy at once.
        if (!PlayerPrefs.HasKey(saveName)) //if there is no previous save
        {
            SaveTime(saveName);
            Debug.Log("first time");
            return new DateTime(DateTime.Now.Year - 1, 1, 1); //make a fake time so the user has energy right away

        }

        long lastTime = Convert.ToInt64(PlayerPrefs.GetString(saveName)); //puts the name long to an object
        return DateTime.FromBinary(lastTime);

    }

    public static TimeSpan CheckTime(DateTime oldTime)
    {
        return DateTime.Now.Subtract(oldTime);
    }



    

}
