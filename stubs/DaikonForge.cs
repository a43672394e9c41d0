// Plain stand-in for Daikon Forge GUI: the members the scripts call.
public class dfControl
{
}

public class dfButton : dfControl
{
    public string BackgroundSprite;
}

public class dfMouseEventArgs
{
}
