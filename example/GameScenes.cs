/*
 * Builds the two playable scenes in code. Register hands Engine one builder per scene name, and
 * each builder creates objects through Make and the helpers below it, adds the game's components,
 * wires their fields and keeps the key ones in the static fields. BuildGameplay first fixes which
 * layers collide. It then makes templates under an inactive parent, and after them the scene
 * objects that refer to those templates: pools, background, HUD, bonuses, boss, StartGame, player,
 * ground units, timer and edge triggers. Order matters where one object's field copies another's
 * static field, as the player copies startGame and the timer copies player. BuildLevelFinished
 * makes a canvas of text labels and hands the changeable ones to LevelFinishedScript.
 */
using UnityEngine;
using UnityEngine.UI;
using L = GameConstants.GameLayers;

/// <summary>
/// What Unity's scene files would hold: builders that create the "Gameplay" and
/// "Level_Completion_Failed" scenes' objects with the fields a scene sets. Prefabs are kept under an
/// inactive parent, so they run nothing; their clones run. The world is 640x480. Art and sounds are
/// blank placeholders. The static fields give the key objects of the scene built last.
/// </summary>
public static class GameScenes
{
	/// <summary>Layer of the edge triggers, one past the highest GameLayers value.</summary>
	public const int EDGE = L.LAYER_COUNT;

	/// <summary>
	/// Each builder overwrites these. BuildGameplay sets all but levelFinished, and
	/// BuildLevelFinished sets only levelFinished, so after it runs the others still hold what the
	/// last gameplay build left.
	/// </summary>
	public static Helicopter player;
	public static TouchControl touch;
	public static StartGame startGame;
	public static Boss1 boss;
	public static EnemyTimeCallback timeCallback;
	public static ParallaxHandler parallax;
	public static EnemyPoolsInitializer pools;
	public static LevelFinishedScript levelFinished;

	public static void Register()
	{
		// Only registers the builders; nothing is created here.
		Engine.RegisterScene(GameConstants.Scenes.GAMEPLAY, BuildGameplay);
		Engine.RegisterScene(GameConstants.Scenes.LEVEL_FINISHED, BuildLevelFinished);
	}

	/// <summary>Player shots hit enemies, enemy shots hit the player, bonuses hit the player, and the
	/// edges take back shots and bonuses; nothing else meets.</summary>
	public static void SetLayerMatrix()
	{
		// Starts with every pair of the 32 layers ignored and then turns back on only the listed
		// pairs. Unity's IgnoreLayerCollision is symmetric, so one call covers a pair both ways.
		// EDGE must be below 32 for this loop to cover its pairs.
		for (int a = 0; a < 32; a++)
			for (int b = 0; b < 32; b++)
				Physics.IgnoreLayerCollision(a, b, true);
		foreach (int shot in new[] { L.BULLET, L.MISSILE }) {
			foreach (int enemy in new[] { L.ENEMY_PLANES, L.SOLDIER, L.ENEMY_ARTILLERY })
				Physics.IgnoreLayerCollision(shot, enemy, false);
			Physics.IgnoreLayerCollision(shot, EDGE, false);
		}
		// ENEMY_PLANES and SOLDIER bodies meet the helicopter as well as the shots do, but
		// ENEMY_ARTILLERY never does. BOMB and the two hit layers are named nowhere, so they
		// collide with nothing.
		foreach (int hit in new[] { L.ENEMY_BULLET, L.TANK_MISSILE, L.BONUS, L.ENEMY_PLANES, L.SOLDIER }) {
			Physics.IgnoreLayerCollision(hit, L.HELICOPTER, false);
			Physics.IgnoreLayerCollision(hit, EDGE, false);
		}
	}

	public static void BuildGameplay()
	{
		// Runs before any collider of this scene is made.
		SetLayerMatrix();

		var soundGo = Make("SoundManager", null, 0, 0);
		var sounds = soundGo.AddComponent<CCSoundManager>();
		sounds.mBGMusic = new AudioClip { name = "music" };
		sounds.mSoundsArray = new AudioClip[16];
		// Sixteen clips, each named after the SoundEnum member with its index. An index with no
		// member gives its digits as the name.
		for (int i = 0; i < sounds.mSoundsArray.Length; i++)
			sounds.mSoundsArray[i] = new AudioClip { name = ((CCSoundManager.SoundEnum)i).ToString() };
		soundGo.AddComponent<AudioSource>().clip = sounds.mBGMusic;

		// Prefabs
		Transform prefabs = Make("Prefabs", null, 0, 0).transform;
		// Deactivated before anything is put under it, so nothing added below is ever active in
		// the hierarchy during the build.
		prefabs.gameObject.SetActive(false);

		var blastGo = Make("Blast", prefabs, 0, 0);
		Art(blastGo);
		// Eight frames at 16 fps play for half a second, showing sprite ids 0 to 7 in order.
		var clip = new tk2dSpriteAnimationClip { name = "blast", fps = 16, frames = new tk2dSpriteAnimationFrame[8] };
		for (int i = 0; i < clip.frames.Length; i++)
			clip.frames[i] = new tk2dSpriteAnimationFrame { spriteId = i };
		blastGo.AddComponent<tk2dSpriteAnimator>().DefaultClip = clip;
		Blast blast = blastGo.AddComponent<Blast>();

		var particleGo = Make("BlastParticle", prefabs, 0, 0);
		particleGo.AddComponent<ParticleSystem>().duration = 1f;
		BlastParticle particle = particleGo.AddComponent<BlastParticle>();

		// One score-text template per kind of enemy, shared by every unit of that kind: +10 for
		// planes, +5 for soldiers, +20 for artillery.
		GameObject planeScore = ScoreText(prefabs, "+10"), soldierScore = ScoreText(prefabs, "+5"), artilleryScore = ScoreText(prefabs, "+20");

		// A damage of 0 leaves overrideDamage unset, so the player's basic bullet keeps the
		// Bullet's own damage.
		Bullet playerBullet = MakeBullet(prefabs, "PlayerBullet", L.BULLET, 0);
		// Nine plane bullets (EnemyAirPool.enemyBulletPrefabs' indexes 0-8), then the artillery's missile.
		var enemyBullets = new Bullet[10];
		for (int i = 0; i < 9; i++)
			enemyBullets[i] = MakeBullet(prefabs, "EnemyBullet" + i, L.ENEMY_BULLET, 0);
		enemyBullets[9] = MakeBullet(prefabs, "TankMissile", L.TANK_MISSILE, 0);

		var planes = new EnemyPlanes[GameConstants.TOTAL_ENEMY_PLANE_POOL_SIZE];
		for (int i = 0; i < planes.Length; i++) {
			var go = Enemy("Plane" + i, prefabs, 0, 0, L.ENEMY_PLANES, 60, 30);
			EnemyPlanes plane = planes[i] = go.AddComponent<EnemyPlanes>();
			plane.blastSprite = blast;
			plane.blastParticle = particle;
			plane.scoreText = planeScore;
			plane.hitSprite = HitSprite(go, L.ENEMY_HIT);
			// i % 9 spreads the nine plane bullets over the pool: plane 10 gets EnemyBullet1. Each
			// plane's cannon sits 35 to its left, with a velocity of -250 in x and a rate of 1.
			plane.baseCannon = MakeCannon(go.transform, "Cannon", 0, enemyBullets[i % 9], new Vector3(-35, 0, 0), new Vector3(-250, 0, 0), 1f);
		}

		var bombGo = Make("Bomb", prefabs, 0, 0);
		bombGo.layer = L.BOMB;
		Art(bombGo);
		Bomb bomb = bombGo.AddComponent<Bomb>();
		bomb.blastSprite = blast;
		// The bomb is a single template shared by the pools and the player.
		bomb.blastRadius = 80;

		// First to wake: the pools exist before anything spawns.
		pools = Make("EnemyPools", null, 0, 0).AddComponent<EnemyPoolsInitializer>();
		pools.planePrefabs = planes;
		pools.bulletPrefabs = enemyBullets;
		pools.blastAnimation = new[] { blast };
		pools.bombs = bomb;
		pools.blastParticle = particle;

		// The z values order the layers: 10 for the background, -10 for units and bonuses, -20 for
		// the HUD. The background's centre at (320, 240) is the middle of the 640x480 world.
		var bg = Make("Background", null, 320, 240, 10);
		bg.AddComponent<Renderer>();
		parallax = bg.AddComponent<ParallaxHandler>();

		// HUD
		Transform hud = Make("HUD", null, 0, 0).transform;
		// The two bars sit 15 apart near the top of the 480-high world: health at y 465, shield at
		// y 450.
		Transform healthFiller = Make("HealthFiller", hud, 20, 465, -20).transform;
		Transform shieldFiller = Make("ShieldFiller", hud, 20, 450, -20).transform;
		var scoreText = Make("ScoreText", hud, 320, 465, -20).AddComponent<TextMesh>();
		scoreText.text = "SCORE: 0";
		var shieldCount = Make("ShieldCount", hud, 130, 450, -20).AddComponent<TextMesh>();
		// The count shows the starting shield value until the game updates it.
		shieldCount.text = GameConstants.GameStat.PLAYER_SHEILD.ToString();

		// Bonuses, in BonusTypeEnum order; each swings on its child while it falls.
		Transform bonusRoot = Make("Bonuses", null, 0, 0).transform;
		var bonuses = new Bonus[8];
		for (int i = 0; i < bonuses.Length; i++) {
			// Index i is cast to BonusTypeEnum, so each bonus's array index equals its bonusType.
			// All of them start at the top edge, y 480.
			var go = Make("Bonus_" + (BonusTypeEnum)i, bonusRoot, 0, 480, -10);
			go.layer = L.BONUS;
			Box(go, 30, 30);
			go.AddComponent<Rigidbody>();
			bonuses[i] = go.AddComponent<Bonus>();
			bonuses[i].bonusType = (BonusTypeEnum)i;
			Art(Make("Swing", go.transform, 0, 0));
			go.SetActive(false);
		}

		// The boss tank on the ground: StartGame shows it on boss levels.
		var bossGo = Make("Boss", null, 520, 70, -10);
		Art(bossGo);
		boss = bossGo.AddComponent<Boss1>();
		boss.blastSprite = blast;
		boss.blastParticle = particle;
		// Each boss level gets its own set of parts: 2 parts of 150 health, 3 of 200, or 4 of 250.
		boss.partsLvl5 = BossParts(bossGo.transform, "Lvl5", 2, 150);
		boss.partsLvl10 = BossParts(bossGo.transform, "Lvl10", 3, 200);
		boss.partsLvl15 = BossParts(bossGo.transform, "Lvl15", 4, 250);
		// Its laser, on and off by turns: the helicopter takes a hit from what is tagged Laser.
		var laser = Make("Laser", bossGo.transform, -270, 0);
		laser.tag = GameConstants.TAG_LASER;
		laser.layer = L.ENEMY_BULLET;
		Art(laser);
		Box(laser, 440, 6);
		laser.SetActive(false);
		bossGo.AddComponent<BossLaserController>().laserObj = laser;
		// The boss, its parts and its laser each start inactive.
		bossGo.SetActive(false);

		startGame = Make("StartGame", null, 0, 0).AddComponent<StartGame>();
		startGame.bonuses = bonuses;
		startGame.healthFiller = healthFiller;
		startGame.shieldFiller = shieldFiller;
		startGame.scoreText = scoreText;
		startGame.shieldCount = shieldCount;
		startGame.boss = boss;

		// Must come after StartGame is built, because the player copies the static startGame.
		// Built earlier, it would get null or the previous build's object.
		BuildPlayer(prefabs, playerBullet, blast, bomb);

		// Ground units: scene objects, hidden until EnemyTimeCallback sends them.
		Transform ground = Make("GroundUnits", null, 0, 0).transform;
		var soldiers = new Soldier[5];
		for (int i = 0; i < soldiers.Length; i++) {
			// Soldiers wait at x 700 and vehicles at x 700, y 40, both past the 640 right edge.
			var go = Enemy("Soldier" + i, ground, 700, 20, L.SOLDIER, 16, 30);
			soldiers[i] = go.AddComponent<Soldier>();
			soldiers[i].blastSprite = blast;
			soldiers[i].blastParticle = particle;
			soldiers[i].scoreText = soldierScore;
			go.SetActive(false);
		}
		var vehicles = new EnemyArtillery[4];
		for (int i = 0; i < vehicles.Length; i++) {
			var go = Enemy("Vehicle" + i, ground, 700, 40, L.ENEMY_ARTILLERY, 60, 30);
			EnemyArtillery v = vehicles[i] = go.AddComponent<EnemyArtillery>();
			v.blastSprite = blast;
			v.blastParticle = particle;
			v.scoreText = artilleryScore;
			v.hitSprite = HitSprite(go, L.ARTILLERY_HIT);
			v.barrel = Make("Barrel", go.transform, 0, 10).transform;
			// The barrel points its up axis at the player, so the shot flies along local y.
			v.baseCannon = MakeCannon(v.barrel, "Cannon", 0, enemyBullets[9], new Vector3(0, 25, 0), new Vector3(0, 200, 0), 4f);
			go.SetActive(false);
		}
		// Placeholder art: episodes 4 and 5 use the same units.
		pools.soldiersObjects = pools.ep4SoldierObjects = soldiers;
		pools.normalVehicals = pools.ep4Vehicals = pools.ep5Vehicals = vehicles;

		timeCallback = Make("EnemyTimeCallback", null, 0, 0).AddComponent<EnemyTimeCallback>();
		// Reads player, so it must follow BuildPlayer.
		timeCallback.gPlayer = player;
		timeCallback.gStartGame = startGame;

		// Thick triggers just outside the screen take back the shots that miss and the bonuses that fall past.
		Edge("EdgeLeft", -140, 240, 200, 880);
		Edge("EdgeRight", 780, 240, 200, 880);
		Edge("EdgeTop", 320, 620, 1360, 200);
		Edge("EdgeBottom", 320, -140, 1360, 200);
	}

	static void BuildPlayer(Transform prefabs, Bullet playerBullet, Blast blast, Bomb bomb)
	{
		var go = Make("Player", null, 100, 240, -10);
		go.tag = "Player";
		go.layer = L.HELICOPTER;
		Box(go, 80, 40);
		player = go.AddComponent<Helicopter>();
		// The Helicopter's player field holds its own game object.
		player.player = go;
		player.blastSprite = blast;
		player.bombs = bomb;
		player.gStartGame = startGame;

		player.heliObjects = new GameObject[3];
		for (int i = 0; i < 3; i++)
			Art(player.heliObjects[i] = Make(GameConstants.GameStore.getCopterName(i), go.transform, 0, 0));

		player.baseCannon = MakeCannon(go.transform, "BaseCannon", 0, playerBullet, new Vector3(45, 0, 0), new Vector3(500, 0, 0), 0.2f);
		// Up, down, up-rear, down-rear, as SetBonusFire reads them.
		float[] angles = { 30, -30, 150, -150 };
		player.rotatedCannons = new PlayerBulletCannon[4];
		for (int i = 0; i < 4; i++)
			player.rotatedCannons[i] = MakeCannon(go.transform, "RotatedCannon" + i, angles[i], playerBullet, new Vector3(30, 0, 0), new Vector3(400, 0, 0), 0.4f);

		// Slots in Weapons id order (1-9): missile weapons hold their guns as children, the death ray and
		// the laser a beam.
		player.SpecialWeapon = new GameObject[9];
		for (int w = 0; w < 9; w++) {
			var slot = player.SpecialWeapon[w] = Make(GameConstants.GameStore.getWeaponName(w), go.transform, 0, 0);
			if (w < 7) {
				// The damage is getWeaponAttack of the weapon id, divided by 10 with the remainder
				// dropped: an attack of 35 gives 3. An attack under 10 gives 0, which keeps the
				// Bullet's own damage.
				Bullet shot = MakeBullet(prefabs, "Shot" + (w + 1), L.MISSILE, GameConstants.GameStore.getWeaponAttack(w + 1) / 10);
				// Slots 0 and 2 (ids 1 and 3) get two guns, 12 above and 12 below the centre.
				bool twin = w == 0 || w == 2;
				MakeCannon(slot.transform, "Gun0", 0, shot, new Vector3(40, twin ? 12 : 0, 0), new Vector3(450, 0, 0), 0.5f);
				if (twin)
					MakeCannon(slot.transform, "Gun1", 0, shot, new Vector3(40, -12, 0), new Vector3(450, 0, 0), 0.5f);
			}
			else {
				// The beam's centre is 250 ahead of the player. Its 400 width spans 50 to 450 in
				// local x, which is world x 150 to 550 while the player is at its start, x 100.
				var beam = Make("Beam", slot.transform, 250, 0);
				beam.layer = L.BULLET;
				Art(beam);
				Box(beam, 400, 6);
				beam.AddComponent<Laser>();
			}
			slot.SetActive(false);
		}

		var shield = Make("Shield", go.transform, 0, 0);
		Art(shield);
		player.playerSheild = shield.AddComponent<Shield>();
		// The same object serves as both the Shield component's owner and the shield sprite.
		player.sheildSprite = shield;
		shield.SetActive(false);

		touch = go.AddComponent<TouchControl>();
		touch.screenSizeDefault = new Vector2(640, 480);
		touch.minXY = new Vector2(40, 20);
		// Keeps the player 40 from the left, right and top edges and 20 from the bottom of the
		// 640x480 world.
		touch.maxXY = new Vector2(600, 440);
	}

	public static void BuildLevelFinished()
	{
		Transform canvas = Make("Canvas", null, 0, 0).transform;
		var go = Make("LevelFinished", canvas, 0, 0);
		go.AddComponent<AudioSource>();
		levelFinished = go.AddComponent<LevelFinishedScript>();
		// Every label sits at the canvas origin. Only those stored in fields can be reached by
		// LevelFinishedScript, and the last three buttons are labels with nothing attached.
		levelFinished.LevelCompletionHeading = Label(canvas, "LevelCompletionHeading", "Level Completed").gameObject;
		levelFinished.LevelfailedHeading = Label(canvas, "LevelFailedHeading", "Level Failed").gameObject;
		Label(canvas, "ScoreLabel", "Score");
		levelFinished.scoreValue = Label(canvas, "ScoreValue", "0");
		Label(canvas, "CashLabel", "Cash");
		levelFinished.cashValue = Label(canvas, "CashValue", "0");
		Transform heliPoints = Make("HeliPoints", canvas, 0, 0).transform;
		Label(heliPoints, "HeliPointsLabel", "Helipoints");
		levelFinished.HeliPointsValue = Label(heliPoints, "HeliPointsValue", "0");
		// The group object is stored so that its label and its value can be shown or hidden
		// together.
		levelFinished.HeliPoints = heliPoints.gameObject;
		levelFinished.nextLevelbutton = Label(canvas, "NextLevelButton", "Next Level").gameObject;
		Label(canvas, "PlayAgainButton", "Play Again");
		Label(canvas, "LevelsButton", "Levels");
		Label(canvas, "SupplyRoomButton", "Supply Room");
	}

	// ---- helpers ----

	static GameObject Make(string name, Transform parent, float x, float y, float z = 0)
	{
		var go = new GameObject(name);
		if (parent != null)
			go.transform.SetParent(parent, false);
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	static void Art(GameObject go)
	{
		go.AddComponent<Renderer>();
		go.AddComponent<tk2dSprite>();
	}

	static Collider Box(GameObject go, float width, float height, bool trigger = false)
	{
		var box = go.AddComponent<Collider>();
		// The depth is always 1. Only width and height vary.
		box.size = new Vector3(width, height, 1);
		box.isTrigger = trigger;
		return box;
	}

	static GameObject Enemy(string name, Transform parent, float x, float y, int layer, float width, float height)
	{
		// Every enemy is tagged "Enemy" and placed at z -10, in front of the background.
		var go = Make(name, parent, x, y, -10);
		go.tag = "Enemy";
		go.layer = layer;
		Art(go);
		Box(go, width, height);
		return go;
	}

	static tk2dSprite HitSprite(GameObject owner, int layer)
	{
		var go = Make("Hit", owner.transform, 0, 0);
		go.layer = layer;
		go.AddComponent<Renderer>();
		var sprite = go.AddComponent<tk2dSprite>();
		// The hit sprite is a red-tinted child that starts hidden.
		sprite.color = Color.red;
		go.SetActive(false);
		return sprite;
	}

	static GameObject ScoreText(Transform parent, string text)
	{
		var go = Make("ScoreText" + text, parent, 0, 0);
		go.AddComponent<TextMesh>().text = text;
		return go;
	}

	static Bullet MakeBullet(Transform parent, string name, int layer, int damage)
	{
		var go = Make(name, parent, 0, 0);
		go.layer = layer;
		Art(go);
		Box(go, 8, 8);
		go.AddComponent<Rigidbody>();
		var bullet = go.AddComponent<Bullet>();
		// Only a positive damage sets the override.
		if (damage > 0) {
			bullet.overrideDamage = true;
			bullet.overrideDamageValue = damage;
		}
		return bullet;
	}

	static PlayerBulletCannon MakeCannon(Transform parent, string name, float angle, Bullet prefab, Vector3 start, Vector3 velocity, float rate)
	{
		var go = Make(name, parent, 0, 0);
		// The angle turns the cannon about z, in degrees. Every cannon gets the same offset of 12
		// in y.
		go.transform.localRotation = Quaternion.Euler(0, 0, angle);
		var cannon = go.AddComponent<Cannon>();
		cannon.rateOfFire = rate;
		var gun = go.AddComponent<PlayerBulletCannon>();
		gun.cannon = cannon;
		gun.prefab = prefab;
		gun.startingLocalPos = start;
		gun.velocity = velocity;
		gun.offset = new Vector3(0, 12, 0);
		return gun;
	}

	static BossPart[] BossParts(Transform boss, string name, int count, int health)
	{
		var parts = new BossPart[count];
		for (int i = 0; i < count; i++) {
			// The parts step 40 apart from x -60, and every second one sits 25 higher: four parts
			// sit at (-60, 0), (-20, 25), (20, 0) and (60, 25).
			var go = Enemy(name + "Part" + i, boss, -60 + i * 40, (i % 2) * 25, L.ENEMY_ARTILLERY, 36, 24);
			parts[i] = go.AddComponent<BossPart>();
			parts[i].totalHealth = health;
			go.SetActive(false);
		}
		return parts;
	}

	static void Edge(string name, float x, float y, float width, float height)
	{
		var go = Make(name, null, x, y);
		go.layer = EDGE;
		// The edges are triggers with no Rigidbody. Moving shots and bonuses have to supply one.
		Box(go, width, height, true);
	}

	static Text Label(Transform parent, string name, string text)
	{
		var label = Make(name, parent, 0, 0).AddComponent<Text>();
		label.text = text;
		return label;
	}
}
