/*
 * Internal serializable enum of two states, Patroling 0 and Chasing 1.
 */
using System;

[Serializable]
enum _State
{
	Patroling = 0,
	Chasing = 1,
}
