using System;
using Player;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// An attack in the world: the base skill from the keyboard (F10, then 1) through FightControl
	/// to the game port, whose answer takes the monster's blood down, floats the number and holds
	/// the skill's cool-down; the career skill (2) puts its state on the monster for its seconds,
	/// and its death clears its states.
	/// </summary>
	[Collection("Client")]
	public class CombatTests
	{
		readonly StartedClient client;
		readonly GamePlayer player;
		// The monster the game port shows round the role (WorldPort), its blood, and the base skill
		// with its power and cool-down (FightRoom, player_skill).
		const long MONSTER = 900000003;
		const long MONSTER_BLOOD = 500;
		const int SLASH = 10001, SLASH_POWER = 120;
		// The career skill, its power and the state it puts on, with its seconds (FightRoom, buff).
		const int CLEAVE = 10002, CLEAVE_POWER = 200, BLEEDING = 101, BLEEDING_SEC = 4;

		public CombatTests(StartedClient client)
		{
			this.client = client;
			player = client.player;
			client.enterWorld();
		}

		[Fact]
		public void BaseAttackHitsTheMonsterShowsTheNumberAndHoldsTheCoolDown()
		{
			AnimalPlayer monster = walkToMonster();
			Assert.True(player.StepUntil(() => PlayerData.getInstance().skillData.getSkillData(SLASH) != null, 5), "no skill list");
			SkillListVO slash = PlayerData.getInstance().skillData.getSkillData(SLASH);
			// Cooled down (the other test may have used it).
			Assert.True(player.StepUntil(() => slash.canUse, 5));

			selectMonster();
			client.keyboardOn();
			int logged = client.logText.Length;
			player.Run("key Alpha1");
			Assert.True(player.StepUntil(() => monster.anData.hp == MONSTER_BLOOD - SLASH_POWER, 10), "hp " + monster.anData.hp);
			Assert.Contains("[fight] " + GlobalVar.roleId + " uses skill " + SLASH + " on 1 of 1 target(s)", client.logText);
			// The number floats over the monster: 120 in the sprites of the role's own hits.
			Assert.True(player.StepUntil(() => player.Run("screen").Contains(": att_1\n"), 5));
			string screen = player.Run("screen");
			Assert.Contains(": att_2\n", screen);
			Assert.Contains(": att_0\n", screen);

			// Cooling down (the server's 80400109 gave its end): a second press sends nothing.
			Assert.False(slash.canUse);
			player.Step(20);
			player.Run("key Alpha1");
			player.Step(20);
			Assert.Equal(MONSTER_BLOOD - SLASH_POWER, monster.anData.hp);
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(client.logText.Substring(logged), "uses skill " + SLASH));
		}

		[Fact]
		public void CleaveMakesTheMonsterBleedForItsSecondsAndDeathClearsItsStates()
		{
			AnimalPlayer monster = walkToMonster();
			Assert.True(player.StepUntil(() => PlayerData.getInstance().skillData.getSkillData(CLEAVE) != null, 5), "no skill list");
			SkillListVO cleave = PlayerData.getInstance().skillData.getSkillData(CLEAVE);
			selectMonster();
			client.keyboardOn();

			// 2 is the first career skill, Cleave: the blood goes down and the state the server put
			// on (80400207) is in the monster's list, its effect over it for the role that put it on.
			long blood = monster.anData.hp;
			player.Run("key Alpha2");
			Assert.True(player.StepUntil(() => monster.anData.findBuffVo(BLEEDING) != null, 10), "no state; hp " + monster.anData.hp);
			BuffVo bleeding = monster.anData.findBuffVo(BLEEDING);
			Assert.Equal(GlobalVar.roleId, bleeding.attackor);
			Assert.InRange(bleeding.leftTime, BLEEDING_SEC - 1, BLEEDING_SEC);
			Assert.True(monster.hasHangerEffect(BLEEDING + 10000));
			Assert.Equal(blood - CLEAVE_POWER, monster.anData.hp);

			// Its seconds up, the server takes it off (80400205): out of the list, its effect gone.
			Assert.True(player.StepUntil(() => monster.anData.findBuffVo(BLEEDING) == null, BLEEDING_SEC + 2), "state kept");
			Assert.False(monster.hasHangerEffect(BLEEDING + 10000));

			// Cleaved again once cooled down, then struck with the base skill while it bleeds, until
			// its blood is 0: dead, it plays the death action, its effects go and the server's empty
			// list (80400203) clears its states; then it leaves the view (80400104).
			SkillListVO slash = PlayerData.getInstance().skillData.getSkillData(SLASH);
			Assert.True(player.StepUntil(() =>
			{
				bool bleeds = monster.anData.findBuffVo(BLEEDING) != null;
				if (bleeds ? slash.canUse : cleave.canUse) player.Run(bleeds ? "key Alpha1" : "key Alpha2");
				return ThingUtil.instance.getThingById(MONSTER) == null;
			}, 15), "hp " + monster.anData.hp);
			Assert.Equal(0, monster.anData.hp);
			Assert.True(monster.anData.isDead);
			Assert.Equal(AnConst.DEATH, monster.curAction);
			Assert.Empty(monster.anData.buffDataList);
			Assert.False(monster.hasHangerEffect(BLEEDING + 10000));
		}

		[Fact]
		public void TargetRingHiddenAndShownAgainStaysOnTheMonster()
		{
			AnimalPlayer monster = walkToMonster();
			selectMonster();
			// Selected, the monster wears its target ring (effect type 2).
			Assert.True(monster.hasHangerEffect(2));
			monster.showHideEffect(2, false);
			monster.showHideEffect(2, true);
			Assert.True(monster.hasHangerEffect(2));
		}

		[Fact]
		public void LineHitsWhatStandsAheadNotBehind()
		{
			AnimalPlayer monster = walkToMonster();
			RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
			Assert.True(player.StepUntil(() => monster.walkingPath.Count == 0 && role.getMoveingLength() == 0, 10));
			FightControl fight = role.fightControl;
			float facing = role.direction;

			// Facing the monster, a line long enough reaches it; facing away, it stands behind.
			role.direction = MathUtil.getDirectionByPoint(role.currentPoint, monster.currentPoint);
			Assert.Contains(MONSTER, fight.getAttacksByLine(role, 1000, 500, 5, false, fight.attackTypes));
			role.direction = MathUtil.getDirectionByPoint(monster.currentPoint, role.currentPoint);
			Assert.DoesNotContain(MONSTER, fight.getAttacksByLine(role, 1000, 500, 5, false, fight.attackTypes));
			role.direction = facing;
		}

		// Next to where new roles start (other tests walk it elsewhere), as a tap there walks the
		// role: the things round the map's middle come into view.
		AnimalPlayer walkToMonster()
		{
			Assert.True(player.StepUntil(() =>
			{
				RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
				Vector3 near = new Vector3(-100, 0, 50);
				if (ThingUtil.instance.getThingById(MONSTER) == null && role != null && role.walkingPath.Count == 0 && !GlobalVar.isMapLoading)
					role.moveTo(Vector3.Distance(role.currentPoint, near) > 10 ? near : Vector3.zero);
				return ThingUtil.instance.getThingById(MONSTER) != null;
			}, 20), "no monster shown");
			return ThingUtil.instance.getThingById(MONSTER) as AnimalPlayer;
		}

		// The monster tapped once its model shows and the role stands: GameWorld hands it to Lua as
		// the target, which selects it.
		void selectMonster()
		{
			AnimalPlayer monster = ThingUtil.instance.getThingById(MONSTER) as AnimalPlayer;
			RolePlayer role = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
			Assert.True(player.StepUntil(() => monster.avatar != null && role.getMoveingLength() == 0, 5), "no model");
			Vector3 sp = Camera.main.WorldToScreenPoint(monster.root.transform.TransformPoint(ThingUtil.instance.getBodilyCenter(monster.data.srcCid)));
			Assert.Equal("", player.Run("click mapClick " + Math.Round(sp.x) + " " + Math.Round(sp.y)));
			Assert.True(player.StepUntil(() => PlayerData.getInstance().selectedId == MONSTER, 2), "not selected: " + PlayerData.getInstance().selectedId);
		}
	}
}
