/*
 * Checks enemy event lists and spawn data on objects built directly, with no Play scene and no
 * frames run.
 */
using System.Collections.Generic;
using System.Linq;
using Actors.EnemyNameSpace;
using HoHEvent.ActorEvent;
using UnityEngine;
using Xunit;

public class RuleTests
{
    /// <summary>
    /// A subclass that exposes the protected event list, so the test can read what AbsorbList
    /// stored.
    /// </summary>
    sealed class EnemyProbe : Enemy
    {
        public List<ActorEvent> Events => l_EventList;
    }

    [Fact]
    public void AbsorbListGivesEachEnemyItsOwnClonesAndANullListAddsNothing()
    {
        List<ActorEvent> script = new List<ActorEvent> { new AEPlayNote(0.5f, 1), new AEChangeSpeed(1f, 2f, 3f) };
        EnemyProbe first = new EnemyProbe(), second = new EnemyProbe();
        first.AbsorbList(script);
        second.AbsorbList(script);
        first.AbsorbList(null);
        // The events have the same types and activation moments in the same order, and there are
        // no extras, so the null call added nothing.
        Assert.Equal(script.Select(e => (e.GetType(), e.getActivationMoment())), first.Events.Select(e => (e.GetType(), e.getActivationMoment())));
        // No absorbed event equals one from the script or from the other enemy's list, under the
        // events' own equality.
        Assert.Empty(first.Events.Intersect(script));
        Assert.Empty(first.Events.Intersect(second.Events));
    }

    [Fact]
    public void GenericEnemySpawnDataOverloadsSetOrKeepTheSpawnTypeAndAnEmptyListIsNull()
    {
        GenericEnemySpawnData data = new GenericEnemySpawnData();
        Assert.Null(data.getList());
        data.InitializeEnemy(1f, new Vector2(2f, 3f), 4f, 5f, 6f, 1);
        Assert.Equal(1, data.getSpawnTypeID());
        data.InitializeEnemy(1f, Vector2.zero, 4f, 5f, 6f, 7f, 8f, 9f, 10f);
        Assert.Equal((1, 7f, 8f, 9f, 10f), (data.getSpawnTypeID(), data.getXVel(), data.getYVel(), data.getXAccel(), data.getYAccel()));
        // The five-argument overload resets the spawn type and all four motion values to 0. The
        // nine-argument overload above kept type 1.
        data.InitializeEnemy(1f, Vector2.zero, 4f, 5f, 6f);
        Assert.Equal((0, 0f, 0f, 0f, 0f), (data.getSpawnTypeID(), data.getXVel(), data.getYVel(), data.getXAccel(), data.getYAccel()));
        data.AddEvent(new AEPlayNote(0f, 1));
        Assert.Single(data.getList());
    }
}
