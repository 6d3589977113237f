// Analytics payload; the interfaces only name the type.
public class ValnevexEventData {
}
