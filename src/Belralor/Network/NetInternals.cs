/*
 * The game server stand-in and the tests share the game's message classes, many of them internal,
 * and its serializer.
 */
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GameServer")]
[assembly: InternalsVisibleTo("Game.Tests")]
