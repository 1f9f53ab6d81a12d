namespace Galnoria.Family {
    public enum relation {
        Identity,
        Couple,
        Partner,
        Child,
        Parent,
        Member,
        Sibling,
        Half_Sibling,
    }
}
