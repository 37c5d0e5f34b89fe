<?php
// The PHP routines that WebForm1 calls.

function SayHello()
{
    return "Hello from PHP!";
}

function Sum($a, $b)
{
    return $a + $b;
}
