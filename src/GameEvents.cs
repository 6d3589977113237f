using System;

/// <summary>
/// The game's event hub: managers raise these and pages and managers listen.
/// </summary>
public static class GameEvents
{
}
