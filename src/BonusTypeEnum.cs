/// <summary>
/// Pickup kinds, in the order of GameConstants.gBonuses.
/// </summary>
public enum BonusTypeEnum {
	HEALTH,
	DOUBLE_BULLET,
	LASER_UP,
	LASER_DOWN,
	LASER_UP_REAR,
	LASER_DOWN_REAR,
	BULLET_TRIPLE,
	BULLET_TETRA
}
