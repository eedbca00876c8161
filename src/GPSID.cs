/*
 * Holds the Play Games achievement and leaderboard IDs as compile-time constants, so callers such
 * as the service handler can pass them by name to unlock and score calls.
 */
using UnityEngine;

public static class GPSID {

	//Achievement ID
	public const string achievement_first_jump_to_the_sky = "YOUR_ACHIEVEMENT_ID_1";
	public const string achievement_thank_you_for_playing = "YOUR_ACHIEVEMENT_ID_2";
	public const string achievement_its_a_bird_its_a_plane_its_doggy = "YOUR_ACHIEVEMENT_ID_3";
	public const string achievement_fly_doggy_fly = "YOUR_ACHIEVEMENT_ID_4";

	//Leaderboard ID
	public const string leaderboard_hall_of_jump_doggy = "YOUR_LEADERBOARD_ID";

	public const string achievement_its_so_cold_up_here = "YOUR_ACHIEVEMENT_ID_5"; //Achievement ID Exceeding 10k points

}
