/*
 * Holds one user's invitation state and limits pokes to one per day. ToJsonData stores the date as
 * local-culture text, and FromJsonData reads it back with TryParse, so a saved date reloads
 * correctly only under a matching culture. Poke stamps the current local time, which CanPoke then
 * checks.
 */
using System;
using System.Collections;

public class Invitation
{
    public string UserId;

    public bool Accepted;

    public DateTime LastPokeDate;

    public Invitation(string userId, bool accepted, DateTime lastPokeDate)
    {
        UserId = userId;
        Accepted = accepted;
        LastPokeDate = lastPokeDate;
    }

    public Hashtable ToJsonData()
    {
        return new Hashtable
        {
            { "UserId", UserId },
            { "Accepted", Accepted },
            {
                "LastPokeDate",
                LastPokeDate.ToString()
            }
        };
    }

    public static Invitation FromJsonData(Hashtable data)
    {
        bool accepted = JsonUtil.ExtractBool(data, "Accepted", false, true);
        string userId = JsonUtil.ExtractString(data, "UserId", string.Empty, true);
        string lastPokeText = JsonUtil.ExtractString(data, "LastPokeDate", DateTime.Now.ToString(), true);
        DateTime lastPokeDate = DateTime.MinValue;
        // If parsing fails, lastPokeDate stays DateTime.MinValue, which makes CanPoke true at once; a
        // missing key falls back to now, which blocks poking for a day.
        DateTime.TryParse(lastPokeText, out lastPokeDate);
        return new Invitation(userId, accepted, lastPokeDate);
    }

    public bool CanPoke()
    {
        // Allows a poke once a full day has passed: a poke at 10:00 Monday blocks until 10:00
        // Tuesday.
        return LastPokeDate <= DateTime.Now.AddDays(-1.0);
    }

    public void Poke()
    {
        LastPokeDate = DateTime.Now;
    }

    public string GetLastPokeDateFormatted()
    {
        return TimeUtil.Format(LastPokeDate);
    }

    /// <summary>
    /// Orders ascending by last poke, so the least recently poked invitation comes first.
    /// </summary>
    public static int SortByDate(Invitation d1, Invitation d2)
    {
        if (d1.LastPokeDate == d2.LastPokeDate)
        {
            return 0;
        }
        // Returns -1 when d1's date is earlier.
        return d2.LastPokeDate > d1.LastPokeDate ? -1 : 1;
    }
}
