/*
 * Plays a two-stage spine overlay for fish kind 20. PlayAnimationEx opens the layer if it is
 * inactive, shows the first skeleton, and counts the gold label up from 0 to the won amount over
 * 11 seconds with DOTween. The stages are chained through completion handlers: AniCompleteZX hides
 * the first skeleton and plays a second clip chosen by seat, and GbZX hides that one and exits the
 * layer. The static ui field points to the live instance from OnNodeLoad or OnEnter until OnExit.
 */
using UnityEngine;
using Spine.Unity;
using DG.Tweening;

namespace Legend.Game {
	public class UI_ZX_Zhezhao : UILayer {
		/// <summary>
		/// OnExit clears this only if it still refers to the instance that is exiting.
		/// </summary>
		public static UI_ZX_Zhezhao ui;
		private GameObject mbg;
		private UIPanel mPanel;
		public GameObject mZXEffFire;
		/// <summary>
		/// PlayAnimationEx stores the seat here, and AniCompleteZX reads it to choose which second
		/// clip to play.
		/// </summary>
		public ushort ChairID = ushort.MaxValue;
		public GameObject m_bg;
		public GameObject m_zxbg;
		public long Gold = 0;
		public UILabel m_zx_lb_gold;
		private Tweener m_goldTween;

		private SkeletonAnimation m_AniZhangxian;
		private SkeletonAnimation m_AniZhangxian2;

		public override void OnNodeLoad () {
			Debug.Log("UI_ZX_Zhezhao OnNodeLoad");
			ui = this;
		}

		public override void OnEnter () {
			ui = this;
		}

		public override void OnExit () {
			Debug.Log("UI_ZX_Zhezhao OnExit");
			if (ui == this) {
				ui = null;
			}
		}

		public override void OnButtonClick (GameObject obj) {
		}
		public void PlayAnimationEx (
			int mFishKind, ushort seat, long gold
		) {
			Debug.Log("播放动画："+mFishKind);
			// Any other fish kind is ignored.
			if (mFishKind == 20) {
				if (!this.gameObject.activeInHierarchy) {
					UI.EnterUI<UI_ZX_Zhezhao> (GameEnum.FishZX);
				}

				m_zxbg.SetActive(true);

				ChairID = seat;
                AudioManager.PlayAudio(GameEnum.FishZX, "fish21_1", false, 1.0f);
				if (m_AniZhangxian == null) {
					Debug.LogError("m_AniZhangxian is null");
					return;
				}
				m_AniZhangxian.gameObject.SetActive (true);
				if (mZXEffFire != null) {
					mZXEffFire.SetActive (true);
				}
				if (m_goldTween != null) {
					m_goldTween.Kill ();
				}
				// Each tween step is floored before it is shown; for example, gold 1000 counts up
				// through whole numbers and ends at 1000.
				if (gold > 0 && m_zx_lb_gold != null) {
					m_zx_lb_gold.gameObject.SetActive (true);
					m_goldTween = DOTween.To (x => {
						if (m_zx_lb_gold != null) {
							m_zx_lb_gold.text = Mathf.Floor(x).ToString();
						}
					}, 0, gold, 11);
				}

				// The handler is removed before it is added again, so replaying the animation
				// leaves exactly one subscription.
				m_AniZhangxian.state.Complete -= AniCompleteZX;
				m_AniZhangxian.state.SetAnimation (0, "animation", false);
				m_AniZhangxian.state.Complete += AniCompleteZX;
			}
		}


		////////////////////////////////////////
		//张弦动画播放完成
		public void AniCompleteZX (Spine.TrackEntry trackEntry) {
			m_AniZhangxian.state.Complete -= AniCompleteZX;
			if (mZXEffFire != null) {
				mZXEffFire.SetActive (false);
				m_zxbg.SetActive(false);
			}
			m_AniZhangxian.gameObject.SetActive (false);
			m_bg.SetActive (true);

            AudioManager.PlayAudio(GameEnum.FishZX, "fish21_2", false, 1.0f);
			if (m_AniZhangxian2 != null) {
				m_AniZhangxian2.gameObject.SetActive (true);
				string aniName = "1";
				// Maps seats to clip names: 0 to "6", 1 to "5", 2 to "1", 3 to "4", 4 to "3", and
				// 5 to "2". Any other seat, including the default ushort.MaxValue, keeps "1".
				switch (ChairID) {
					case 0:
						aniName = "6";
						break;
					case 1:
						aniName = "5";
						break;
					case 2:
						aniName = "1";
						break;
					case 3:
						aniName = "4";
						break;
					case 4:
						aniName = "3";
						break;
					case 5:
						aniName = "2";
						break;
				}
				// Removing the handler first keeps GbZX subscribed only once.
				m_AniZhangxian2.state.Complete -= GbZX;
				m_AniZhangxian2.state.SetAnimation (0, aniName, false);
				m_AniZhangxian2.state.Complete += GbZX;
			}

		}

		////////////////////////////////////////
		//方向动画播放完成
		public void GbZX (Spine.TrackEntry trackEntry) {
			if (m_AniZhangxian2 != null) {
				m_AniZhangxian2.state.Complete -= GbZX;
				m_AniZhangxian2.gameObject.SetActive (false);
				m_bg.SetActive (false);
			}
			UI.ExitUI<UI_ZX_Zhezhao>();
			Debug.Log("关闭遮罩界面");
		}

		public override void OnNodeAsset (string name, Transform tf) {
			switch (name) {
				case "zxbg":
					m_zxbg = tf.gameObject;
					break;
				case "bg":
					m_bg = tf.gameObject;
					break;
				case "Ain_zhangxian":
					m_AniZhangxian = tf.GetComponent<SkeletonAnimation> ();
					Debug.Log("====>>> Load m_AniZhangxian");
					break;
				case "Ain_zhangxian2":
					m_AniZhangxian2 = tf.GetComponent<SkeletonAnimation> ();
					Debug.Log("====>>> Load m_AniZhangxian2");
					break;
				case "zx_lb_gold":
					m_zx_lb_gold = tf.GetComponent<UILabel>();
					// mZXEffFire is the gold label's own object, so showing or hiding the fire
					// effect also shows or hides the label; it starts hidden.
					mZXEffFire = tf.gameObject;
					if (mZXEffFire != null) {
						mZXEffFire.SetActive (false);
					}
					break;
			}
		}
	}
}
