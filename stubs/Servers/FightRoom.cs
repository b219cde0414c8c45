// Stand-in for the game's servers: the game port's answers to a role's attacks and skills. A role
// knows the skills of SKILLS (50400701 when it enters); an attack (10400201) with a skill that has
// cooled down hits the targets the client listed that are shown to the role and alive: their blood
// kept here goes down by the skill's power (80400202 to each), down to 0, when the thing is dead and
// loses its states (80400203); a dead monster leaves the view (80400104) and is shown again at full
// blood when the role next moves. The attack is told (80400201), its skill's new cool-down end given
// (80400109); a skill with a state puts it on what it hits (80400207), taken off (80400205) when
// its seconds have run out.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Proto;

namespace Servers
{
	/// <summary>Fight message ids the game port reads and writes.</summary>
	public static class FightMsgId
	{
		public const int ATTACK = 10400201;
		public const int ATTACK_BACK = 50400201;
		public const int FIGHT_PLAY = 80400201;
		public const int FIGHT_INFO = 80400202;
		public const int STATE_LIST = 80400203;
		public const int STATE_REMOVE = 80400205;
		public const int STATE_ADD = 80400207;
		public const int SKILL_LIST = 50400701;
		public const int SKILL_UPDATE = 80400109;
	}

	public partial class GamePort
	{
		/// <summary>A skill as the server knows it: seconds between uses, blood it takes, the state it puts on (0: none) and that state's seconds.</summary>
		private class Skill
		{
			public int id, cool, power, state, state_sec;
			public Skill(int id, int cool, int power, int state, int state_sec)
			{
				this.id = id;
				this.cool = cool;
				this.power = power;
				this.state = state;
				this.state_sec = state_sec;
			}
		}

		/// <summary>Every role's skills (the client's player_skill config has the same ids and cool-downs).</summary>
		private static readonly Skill[] SKILLS = { new Skill(10001, 3, 120, 0, 0), new Skill(10002, 5, 200, BLEEDING, 4) };
		private const int BLEEDING = 101;
		/// <summary>The blood of the things WorldPort shows (its enter messages): the other role, the monster.</summary>
		private const long ROLE_BLOOD = 1000, MONSTER_BLOOD = 500;
		/// <summary>The errno of an attack with a skill still cooling down (the "error" config's 6).</summary>
		private const int ERR_COOLING = -6;

		/// <summary>A thing's blood and states, as the fights left them.</summary>
		private class Life
		{
			public long blood;
			/// <summary>State id -> the server second it ends.</summary>
			public Dictionary<int, long> states = new Dictionary<int, long>();
		}

		/// <summary>A role's skill id -> the server second its cool-down ends.</summary>
		private readonly ConditionalWeakTable<Role, Dictionary<int, long>> cools = new ConditionalWeakTable<Role, Dictionary<int, long>>();
		private readonly ConditionalWeakTable<Thing, Life> lives = new ConditionalWeakTable<Thing, Life>();

		/// <summary>The fight's messages from a role in the scene; false for a message it doesn't know.</summary>
		private bool handleFight(PortConnection con, int msgId, byte[] body)
		{
			Role role = con.account == null ? null : data.getRole(con.account, con.role_id);
			switch (msgId)
			{
				case FightMsgId.ATTACK:
					if (role != null) attack(con, role, Codec.decode<Proto10400201>(body));
					return true;
			}
			return false;
		}

		/// <summary>50400701: the skills of a role that enters, each at level 1 and cooled down as this server left it.</summary>
		private void sendSkills(PortConnection con, Role role)
		{
			Dictionary<int, long> cool = cools.GetValue(role, r => new Dictionary<int, long>());
			Proto50400701 list = new Proto50400701();
			foreach (Skill s in SKILLS)
			{
				ProtoSkill p = new ProtoSkill();
				p.skill_id = s.id;
				p.skill_level = 1;
				long end;
				p.use_sec = cool.TryGetValue(s.id, out end) ? (int)end : 0;
				list.skill_list.Add(p);
			}
			con.send(FightMsgId.SKILL_LIST, 0, list);
		}

		private void attack(PortConnection con, Role role, Proto10400201 req)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			Skill skill = Array.Find(SKILLS, s => s.id == req.skill_id);
			if (skill == null)
			{
				Console.WriteLine("[fight] " + role.role_id + " has no skill " + req.skill_id);
				return;
			}
			Dictionary<int, long> cool = cools.GetValue(role, r => new Dictionary<int, long>());
			long end;
			if (cool.TryGetValue(skill.id, out end) && now < end)
			{
				Console.WriteLine("[fight] " + role.role_id + " skill " + skill.id + " still cooling for " + (end - now) + " s");
				con.send(FightMsgId.ATTACK_BACK, ERR_COOLING, (byte[])null);
				return;
			}
			cool[skill.id] = now + skill.cool;
			con.send(FightMsgId.ATTACK_BACK, 0, (byte[])null);

			View view;
			views.TryGetValue(con, out view);
			List<Thing> hit = new List<Thing>();
			foreach (ProtoSkillTarget t in req.target_list)
			{
				Thing thing = view == null ? null : view.things.Find(x => x.id == t.target_id && x.shown && (x.kind == WorldMsgId.MONSTER_ENTER || x.kind == WorldMsgId.ROLE_ENTER));
				if (thing == null || hit.Contains(thing) || lifeOf(thing).blood <= 0) continue;
				hit.Add(thing);
			}

			Proto80400201 play = new Proto80400201();
			play.fighter_id = role.role_id;
			play.skill_id = skill.id;
			play.skill_level = 1;
			play.skill_step = req.skill_step;
			play.target_id = req.target_id;
			play.skill_coord.pixel_x = req.skill_coord.pixel_x;
			play.skill_coord.pixel_y = req.skill_coord.pixel_y;
			play.skill_coord.pixel_z = req.skill_coord.pixel_z;
			foreach (Thing t in hit) play.target_list.Add(t.id);
			con.send(FightMsgId.FIGHT_PLAY, 0, play);
			Console.WriteLine("[fight] " + role.role_id + " uses skill " + skill.id + " on " + hit.Count + " of " + req.target_list.Count + " target(s)");

			foreach (Thing t in hit) strike(con, role, skill, t, now);

			Proto80400109 upd = new Proto80400109();
			upd.skill.skill_id = skill.id;
			upd.skill.skill_level = 1;
			upd.skill.use_sec = (int)cool[skill.id];
			con.send(FightMsgId.SKILL_UPDATE, 0, upd);
		}

		/// <summary>One hit: the blood goes down, then death or the skill's state.</summary>
		private void strike(PortConnection con, Role role, Skill skill, Thing t, long now)
		{
			Life life = lifeOf(t);
			long damage = Math.Min(skill.power, life.blood);
			life.blood -= damage;
			Proto80400202 info = new Proto80400202();
			info.fighter_id = t.id;
			info.fight_info.type = ProtoFightInfo_UpdateType.UPDATE_HP;
			info.fight_info.value = -damage;
			info.fight_info.attackor_id = role.role_id;
			info.fight_info.skill_id = skill.id;
			info.fight_info.tips1 = life.blood;
			info.fight_info.tips2 = 1;	// a plain hit
			con.send(FightMsgId.FIGHT_INFO, 0, info);
			Console.WriteLine("[fight] thing " + t.id + " loses " + damage + ", blood " + life.blood + (life.blood == 0 ? ", dead" : ""));

			if (life.blood == 0)
			{
				life.states.Clear();
				Proto80400203 states = new Proto80400203();
				states.fighter_id = t.id;
				con.send(FightMsgId.STATE_LIST, 0, states);
				if (t.kind == WorldMsgId.MONSTER_ENTER)
				{
					lives.Remove(t);
					t.shown = false;
					leave(con, t);
				}
			}
			else if (skill.state != 0)
			{
				long ends = now + skill.state_sec;
				life.states[skill.state] = ends;
				Task.Delay(skill.state_sec * 1000).ContinueWith(_ => { lock (data.sync) stateEnds(con, t, skill.state, ends); });
				Proto80400207 on = new Proto80400207();
				on.fighter_id = t.id;
				on.status = skill.state;
				on.status_detial.status = skill.state;
				on.status_detial.attackor = role.role_id;
				on.status_detial.last_tick = skill.state_sec;
				on.status_detial.cool_tick = skill.state_sec;
				con.send(FightMsgId.STATE_ADD, 0, on);
				Console.WriteLine("[fight] thing " + t.id + " gets state " + skill.state + " for " + skill.state_sec + " s");
			}
		}

		/// <summary>A state's seconds are up: it comes off, unless it was put on again since or the thing died.</summary>
		private void stateEnds(PortConnection con, Thing t, int state, long ends)
		{
			Life life = lifeOf(t);
			long end;
			if (!life.states.TryGetValue(state, out end) || end != ends) return;
			life.states.Remove(state);
			Proto80400205 off = new Proto80400205();
			off.fighter_id = t.id;
			off.status = state;
			con.send(FightMsgId.STATE_REMOVE, 0, off);
			Console.WriteLine("[fight] thing " + t.id + " state " + state + " ends");
		}

		private Life lifeOf(Thing t)
		{
			return lives.GetValue(t, x => new Life { blood = x.kind == WorldMsgId.MONSTER_ENTER ? MONSTER_BLOOD : ROLE_BLOOD });
		}
	}
}
