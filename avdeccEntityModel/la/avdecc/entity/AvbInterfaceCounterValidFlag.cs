/*
 * Counter-valid bits: 0, 1, then 5 to 7, over uint.
 */
namespace la.avdecc.entity {

public enum AvbInterfaceCounterValidFlag : uint {
  LinkUp = 1u << 0,
  LinkDown = 1u << 1,
  GptpGmChanged = 1u << 5,
  GPTP_SYNC_LOST = 1u << 6,
  GPTP_SYNC_STATE_CHANGED = 1u << 7
}

}
